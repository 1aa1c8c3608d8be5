/*
 * Creates a weapon entity for an owner from player weapon settings or general weapon settings.
 */
namespace Velravex {
    public interface IWeaponFactory {
        GameEntity CreateWeapon(PlayerWeaponSettings settings, GameEntity owner);
        GameEntity CreateWeapon (IWeaponSettings settings, GameEntity owner);
    }
}
