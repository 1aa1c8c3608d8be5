/*
 * Game component linking an entity to its loot view, which plays the drop.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, ViewLink]
    public sealed class LootViewComponent : Entitas.IComponent
    {
        public LootView Value;
    }
}
