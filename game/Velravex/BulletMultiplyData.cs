using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of bullet multiplying.
    /// </summary>
    [Serializable]
    public class BulletMultiplyData
    {
        [SerializeField] private int additionalBullets;
        [SerializeField] private float angleBetweenBullets;

        /// <summary>
        /// Bullets shot beside the original one, spread to both sides by the angle (degrees).
        /// </summary>
        public int AdditionalBullets => additionalBullets;
        public float AngleBetweenBullets => angleBetweenBullets;
    }
}
