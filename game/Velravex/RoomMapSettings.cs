using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// How a room takes part in map generation.
    /// </summary>
    [Serializable]
    public class RoomMapSettings
    {
        [SerializeField] private float probability;

        /// <summary>
        /// Chance weight of the room when the map generator picks rooms.
        /// </summary>
        public float Probability
        {
            get => probability;
            set => probability = value;
        }
    }
}
