using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Turret special: spawns a player turret mob.
    /// </summary>
    public class SpecialSpawnTurretSettings : SpecialLevelSettings
    {
        [SerializeField] private MobSettings playerMobData;

        public MobSettings PlayerMobData => playerMobData;

        /// <summary>
        /// The turret health is reported.
        /// </summary>
        public override decimal MainParameter => playerMobData.BaseHealth;
    }
}
