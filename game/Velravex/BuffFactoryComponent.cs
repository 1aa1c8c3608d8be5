/*
 * Unique game-context slot that holds the buff factory used to turn settings into buff entities.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class BuffFactoryComponent : IComponent 
    {
        public IBuffFactory Value;
    }
}
