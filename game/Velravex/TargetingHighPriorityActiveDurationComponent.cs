/*
 * Seconds an actor stays high priority before the timer system clears it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingHighPriorityActiveDurationComponent : IComponent
    {
        public float Value;
    }
}
