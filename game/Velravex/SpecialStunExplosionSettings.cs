using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Stun explosion special: an explosion around its user that stuns.
    /// </summary>
    public class SpecialStunExplosionSettings : SpecialLevelSettings
    {
        [SerializeField] private SpecialExplosionData stunExplosionData;

        public SpecialExplosionData StunExplosionData => stunExplosionData;

        /// <summary>
        /// The explosion damage is reported.
        /// </summary>
        public override decimal MainParameter => stunExplosionData.ExplodingData.Damage;
    }
}
