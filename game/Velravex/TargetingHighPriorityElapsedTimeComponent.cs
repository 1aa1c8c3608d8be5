/*
 * Seconds counted so far while the actor is high priority.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingHighPriorityElapsedTimeComponent : IComponent
    {
        public float Value;
    }
}
