/*
 * Level settings for the fart special. Their main parameter is the explosion damage.
 */
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    public class SpecialFartSettings : SpecialLevelSettings
    {
        [SerializeField] private SpecialFartData fartData;
        public SpecialFartData FartData => fartData;

        public override decimal MainParameter => (decimal)fartData.ExplodingData.Damage;
    }
}
