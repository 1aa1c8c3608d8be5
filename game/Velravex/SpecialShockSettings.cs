using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Shock special: a shock chaining between enemies.
    /// </summary>
    public class SpecialShockSettings : SpecialLevelSettings
    {
        [SerializeField] private ChainShockData shockData;

        public ChainShockData ShockData => shockData;

        /// <summary>
        /// The shock damage is reported.
        /// </summary>
        public override decimal MainParameter => (decimal)shockData.Damage;
    }
}
