using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of the taunt special.
    /// </summary>
    [Serializable]
    public class TauntData
    {
        [SerializeField] private float duration;

        /// <summary>
        /// Seconds the effect lasts.
        /// </summary>
        public float Duration => duration;
    }
}
