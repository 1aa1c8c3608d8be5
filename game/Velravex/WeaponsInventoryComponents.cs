/*
 * Entitas components on game entities: one links a weapons inventory entity, the other holds a
 * weapon's player settings.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game]
    public sealed class WeaponsInventoryComponent : IComponent
    {
        public GameEntity Value;
    }

    [Game]
    public sealed class WeaponSettingsComponent : IComponent
    {
        public PlayerWeaponSettings Value;
    }
}
