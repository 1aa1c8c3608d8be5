/*
 * Creates a player-side mob from mob settings and a weapon, optionally overriding its cooldown.
 */
namespace Velravex {
    public interface IPlayerMobFactory {
        GameEntity CreatePlayerMob(MobSettings specialDataMobSettings, IWeaponSettings playerWeapon, bool overrideCooldown);
    }
}
