/*
 * Entitas game component storing one int, PendingElementId, on game entities.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialPendingElementComponent : IComponent
    {
        public int PendingElementId;
    }
}
