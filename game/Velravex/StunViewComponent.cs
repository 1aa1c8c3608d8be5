/*
 * Holds the IStunView of an entity, the view side of its stun.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class StunViewComponent : IComponent
    {
        public IStunView Value;
    }
}
