using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of the stimpack special.
    /// </summary>
    [Serializable]
    public class StimpackData
    {
        [SerializeField] private float duration;

        /// <summary>
        /// Seconds the effect lasts.
        /// </summary>
        public float Duration => duration;
    }
}
