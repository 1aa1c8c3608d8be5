using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Attacks poison targets, and the poison spreads.
    /// </summary>
    [System.Serializable]
    public class BuffPoisonSettings : Buff
    {
        [SerializeField] private PoisonSpreadingData poisonSpreadingData;

        public PoisonSpreadingData PoisonSpreadingData => poisonSpreadingData;

        /// <summary>
        /// Zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
