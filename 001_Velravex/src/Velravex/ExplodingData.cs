using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Damage and timing of one explosion.
    /// </summary>
    [Serializable]
    public class ExplodingData
    {
        [SerializeField] private int damage;
        [SerializeField] private float explosionDelay;

        public int Damage => damage;
        /// <summary>
        /// Seconds between the trigger and the explosion.
        /// </summary>
        public float ExplosionDelay => explosionDelay;
    }
}
