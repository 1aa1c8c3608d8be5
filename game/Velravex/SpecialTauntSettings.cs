using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Taunt special: draws enemies to its user for a while.
    /// </summary>
    public class SpecialTauntSettings : SpecialLevelSettings
    {
        [SerializeField] private TauntData tauntData;

        public TauntData TauntData => tauntData;

        /// <summary>
        /// The taunt duration is reported.
        /// </summary>
        public override decimal MainParameter => (decimal)tauntData.Duration;
    }
}
