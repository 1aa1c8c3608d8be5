namespace Velravex
{
    /// <summary>
    /// Builds the mobs that players' specials summon (turret, taunt totem) on the players' team, armed with the
    /// player's weapon or else the mob's own.
    /// </summary>
    public class PlayerMobFactory : IPlayerMobFactory
    {
        /// <summary>
        /// With overrideCooldown the weapon fires at the mob weapon's cooldown instead of its own.
        /// </summary>
        public GameEntity CreatePlayerMob(MobSettings specialDataMobSettings, IWeaponSettings playerWeapon, bool overrideCooldown)
        {
            var mob = MobFactoryHelper.CreateMob(specialDataMobSettings, Team.Players, playerWeapon ?? specialDataMobSettings.Weapon);
            if (overrideCooldown && mob.hasAttackingActor && specialDataMobSettings.Weapon != null)
            {
                AttackingHelper.GetWeaponForAttackingActor(mob).ReplaceCooldownTime(specialDataMobSettings.Weapon.Cooldown);
            }

            return mob;
        }
    }
}
