/*
 * Level settings for the damage boost aura special, Odin-serialized. Their main parameter is the
 * aura duration, not a damage value.
 */
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class SpecialDamageBoostAuraSettings : SpecialLevelSettings
    {
        [OdinSerialize]
        private SpecialDamageBoostAuraData damageAuraData;
        public SpecialDamageBoostAuraData DamageAuraData => damageAuraData;

        public override decimal MainParameter => (decimal)damageAuraData.Duration;
    }
}
