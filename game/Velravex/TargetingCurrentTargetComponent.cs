/*
 * Id of the current target; TargetingHelper resolves it to an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingCurrentTargetComponent : IComponent
    {
        public int EntityId;
    }
}
