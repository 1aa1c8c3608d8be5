using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Attacks slow targets.
    /// </summary>
    [System.Serializable]
    public class BuffSlowSettings : Buff
    {
        [SerializeField] private SlowData slowData;

        public SlowData SlowData => slowData;

        /// <summary>
        /// Zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
