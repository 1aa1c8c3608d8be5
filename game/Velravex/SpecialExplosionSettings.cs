/*
 * Level settings for the explosion special, Odin-serialized. Their main parameter is the explosion
 * damage.
 */
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class SpecialExplosionSettings : SpecialLevelSettings
    {
        [OdinSerialize]
        private SpecialExplosionData explosionData;
        public SpecialExplosionData ExplosionData => explosionData;

        public override decimal MainParameter => (decimal)explosionData.ExplodingData.Damage;
    }
}
