/*
 * Holds the BuffHandler that the buff systems call for this buff entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BuffComponent : IComponent
    {
        public BuffHandler Value;
    }
}
