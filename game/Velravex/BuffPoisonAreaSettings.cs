using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Attacks leave a poison area.
    /// </summary>
    [System.Serializable]
    public class BuffPoisonAreaSettings : Buff
    {
        [SerializeField] private PoisonAreaData poisonAreaData;

        public PoisonAreaData PoisonAreaData => poisonAreaData;

        /// <summary>
        /// Zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
