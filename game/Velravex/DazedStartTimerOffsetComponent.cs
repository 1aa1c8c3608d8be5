/*
 * Seconds after dazing before the daze timer starts running.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedStartTimerOffsetComponent : IComponent
    {
        public float Value;
    }
}
