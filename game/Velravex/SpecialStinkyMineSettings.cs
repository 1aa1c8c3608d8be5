using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Stinky mine special: places a mine that poisons.
    /// </summary>
    public class SpecialStinkyMineSettings : SpecialLevelSettings
    {
        [SerializeField] private ExplosiveMineData stinkyMineData;

        public ExplosiveMineData StinkyMineData => stinkyMineData;

        /// <summary>
        /// The explosion damage is reported.
        /// </summary>
        public override decimal MainParameter => stinkyMineData.ExplodingData.Damage;
    }
}
