/*
 * Game-context component that stores a single target as an integer entity id, not as an entity
 * reference.
 */
using Entitas;

namespace Velravex.AffectingOverTime
{
    [Game]
    public sealed class AffectingOverTimeSingleTargetComponent : IComponent
    {
        public int EntityId;
    }
}
