/*
 * Game-context component holding the PlayerWeaponSettings of a bought weapon.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class WeaponBoughtComponent : IComponent
    {
        public PlayerWeaponSettings settings;
    }
}
