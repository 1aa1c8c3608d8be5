using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Taunt totem special: spawns a totem mob that draws enemies.
    /// </summary>
    public class SpecialTauntTotemSettings : SpecialLevelSettings
    {
        [SerializeField] private MobSettings playerMobData;

        public MobSettings PlayerMobData => playerMobData;

        /// <summary>
        /// The totem health is reported.
        /// </summary>
        public override decimal MainParameter => playerMobData.BaseHealth;
    }
}
