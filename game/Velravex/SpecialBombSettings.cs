/*
 * Settings for the bomb special; the main parameter reports the bomb's damage.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialBombSettings : SpecialLevelSettings
    {
        [SerializeField] private BombData bombData;
        
        public BombData BombData => bombData;

        public override decimal MainParameter => bombData.Damage;
    }
}
