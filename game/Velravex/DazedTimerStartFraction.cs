/*
 * Starting daze timer as a fraction of DazedMaxTimer.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedTimerStartFraction : IComponent
    {
        public float Value;
    }
}
