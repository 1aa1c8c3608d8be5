/*
 * Game-context component that stores a single float Value on an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LimitedLifetimeHitPenaltyComponent : IComponent
    {
        public float Value;
    }
}
