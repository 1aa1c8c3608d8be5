/*
 * Entitas game component with a special's per-room use cap and remaining uses.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialUsagesInRoomComponent : IComponent
    {
        public int Max;
        public int Left;
    }
}
