/*
 * Entitas components on game entities: one links a specials inventory entity, the other holds a
 * special's settings.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game]
    public sealed class SpecialsInventoryComponent : IComponent
    {
        public GameEntity Value;
    }
    
    [Game]
    public sealed class SpecialsSettingsComponent : IComponent
    {
        public SpecialItemSettings Value;
    }
}
