/*
 * Holds the special's ISpecialHandler; SpecialHandleOwnerChangeSystem sends owner changes to it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialHandlerComponent : IComponent
    {
        public ISpecialHandler Value;
    }
}
