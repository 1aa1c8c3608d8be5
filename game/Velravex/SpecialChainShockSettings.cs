/*
 * Level settings for the chain shock special, with Odin-serialized chain data. Their main
 * parameter is the shock damage.
 */
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class SpecialChainShockSettings : SpecialLevelSettings
    {
        [OdinSerialize]
        private ChainShockData chainShock;
        public ChainShockData ChainShock => chainShock;
        
        public override decimal MainParameter => (decimal)chainShock.Damage;
    }
}
