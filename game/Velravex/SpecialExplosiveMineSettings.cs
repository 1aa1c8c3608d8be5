using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Explosive mine special: places a mine that explodes.
    /// </summary>
    public class SpecialExplosiveMineSettings : SpecialLevelSettings
    {
        [SerializeField] private ExplosiveMineData explosiveMineData;

        public ExplosiveMineData ExplosiveMineData => explosiveMineData;

        /// <summary>
        /// The explosion damage is reported.
        /// </summary>
        public override decimal MainParameter => explosiveMineData.ExplodingData.Damage;
    }
}
