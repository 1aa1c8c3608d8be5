using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Damage, timing and reach of one explosion.
    /// </summary>
    [Serializable]
    public class ExplodingData
    {
        [SerializeField] private int damage;
        [SerializeField] private float explosionDelay;
        [SerializeField] private float range;

        public int Damage => damage;
        /// <summary>
        /// Seconds between the trigger and the explosion.
        /// </summary>
        public float ExplosionDelay => explosionDelay;
        /// <summary>
        /// Radius around the explosion's position that it reaches.
        /// </summary>
        public float Range => range;
    }
}
