/*
 * Game-context component carrying an int entity id, a HealthChangeCause and an int amount.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealthChangeRequestComponent : IComponent
    {
        public int EntityId;
        public HealthChangeCause Cause;
        public int Amount;
    }
}
