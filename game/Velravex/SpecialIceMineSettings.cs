using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Ice mine special: places a mine that freezes.
    /// </summary>
    public class SpecialIceMineSettings : SpecialLevelSettings
    {
        [SerializeField] private ExplosiveMineData iceMineData;

        public ExplosiveMineData IceMineData => iceMineData;

        /// <summary>
        /// The explosion damage is reported.
        /// </summary>
        public override decimal MainParameter => iceMineData.ExplodingData.Damage;
    }
}
