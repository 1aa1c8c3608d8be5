/*
 * Unique game component holding the single weapon factory instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique] public sealed class WeaponFactoryComponent : IComponent
    {
        public IWeaponFactory Value;
    }
}
