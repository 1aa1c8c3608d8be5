/*
 * Game-context component that holds one float: the total elapsed duration of an over-time effect.
 */
using Entitas;

namespace Velravex.AffectingOverTime
{
    [Game]
    public sealed class AffectingOverTimeElapsedTotalDurationComponent : IComponent
    {
        public float Value;
    }
}
