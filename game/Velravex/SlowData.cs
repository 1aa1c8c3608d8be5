using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of a slow.
    /// </summary>
    [Serializable]
    public class SlowData
    {
        [SerializeField] private float movementMultiplier;
        [SerializeField] private float duration;

        /// <summary>
        /// Multiplies the target's movement force while the slow lasts (0.5 halves it).
        /// </summary>
        public float MovementMultiplier => movementMultiplier;
        public float Duration => duration;
    }
}
