using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Skin that poisons enemies touching the owner.
    /// </summary>
    [System.Serializable]
    public class BuffPoisonSkinSettings : BuffSkinSettings
    {
        [SerializeField] private PoisonSpreadingData poisonSpreadingData;

        public PoisonSpreadingData PoisonSpreadingData => poisonSpreadingData;

        /// <summary>
        /// Zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
