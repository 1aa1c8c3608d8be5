/*
 * Elapsed and total lifetime; the update system clamps CurrentDuration to MaxDuration.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LimitedLifetimeTimerComponent : IComponent
    {
        public float CurrentDuration;
        public float MaxDuration;
    }
}
