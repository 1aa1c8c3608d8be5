/*
 * Settings for the bomberman special: mine data for the view and explosion, an extra delay before
 * the mine view is removed, and damage as the main parameter.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialBombermanSettings : SpecialLevelSettings
    {
        [SerializeField] private ExplosiveMineData data;
        [SerializeField] private float bombDestroyAdditionalDelay;

        public ExplosiveMineData ExplosiveMineData => data;
        public float BombDestroyAdditionalDelay => bombDestroyAdditionalDelay;

        public override decimal MainParameter => data.ExplodingData.Damage;
    }
}
