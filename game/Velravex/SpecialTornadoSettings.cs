/*
 * Level settings wrapping TornadoData, whose main parameter is the tornado damage as a decimal.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialTornadoSettings : SpecialLevelSettings
    {
        [SerializeField] private TornadoData tornadoData;
        public TornadoData TornadoData => tornadoData;

        public override decimal MainParameter => (decimal)tornadoData.Damage;
    }
}
