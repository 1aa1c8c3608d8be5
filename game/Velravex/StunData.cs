using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of a stun.
    /// </summary>
    [Serializable]
    public class StunData
    {
        [SerializeField] private float duration = 1f;

        /// <summary>
        /// Seconds the target can neither move nor act.
        /// </summary>
        public float Duration => duration;
    }
}
