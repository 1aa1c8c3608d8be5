using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Medkit special: heals its user.
    /// </summary>
    public class SpecialMedkitSettings : SpecialLevelSettings
    {
        [SerializeField] private SpecialMedkitData medkitData;

        public SpecialMedkitData MedkitData => medkitData;

        /// <summary>
        /// The healing amount is reported.
        /// </summary>
        public override decimal MainParameter => medkitData.HealingAmount;
    }
}
