using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Attacks pull targets.
    /// </summary>
    [System.Serializable]
    public class BuffPullingSettings : Buff
    {
        [SerializeField] private PullingData pullingData;

        public PullingData PullingData => pullingData;

        /// <summary>
        /// Zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
