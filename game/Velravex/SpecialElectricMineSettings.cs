using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Electric mine special: places a mine that shocks.
    /// </summary>
    public class SpecialElectricMineSettings : SpecialLevelSettings
    {
        [SerializeField] private ExplosiveMineData electricMineData;

        public ExplosiveMineData ElectricMineData => electricMineData;

        /// <summary>
        /// The explosion damage is reported.
        /// </summary>
        public override decimal MainParameter => electricMineData.ExplodingData.Damage;
    }
}
