using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Effect applied repeatedly over time.
    /// </summary>
    [Serializable]
    public class AffectingOverTimeData
    {
        [SerializeField] private float tickDuration;
        [SerializeField] private float totalDuration;

        public AffectingOverTimeData(float tickDuration, float totalDuration)
        {
            this.tickDuration = tickDuration;
            this.totalDuration = totalDuration;
        }

        /// <summary>
        /// Seconds between two applications of the effect.
        /// </summary>
        public float TickDuration => tickDuration;

        /// <summary>
        /// Seconds the effect lasts in all.
        /// </summary>
        public float TotalDuration => totalDuration;
    }
}
