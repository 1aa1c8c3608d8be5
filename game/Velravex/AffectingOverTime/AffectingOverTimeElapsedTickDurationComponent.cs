/*
 * Game-context component that holds one float: the elapsed tick duration of an over-time effect.
 */
using Entitas;

namespace Velravex.AffectingOverTime
{
    [Game]
    public sealed class AffectingOverTimeElapsedTickDurationComponent : IComponent
    {
        public float Value;
    }
}
