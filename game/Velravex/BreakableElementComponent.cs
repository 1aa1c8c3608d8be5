/*
 * Marks a game entity as breakable and gives its BreakableType.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BreakableElementComponent : IComponent
    {
        public BreakableType breakableType;
    }
}
