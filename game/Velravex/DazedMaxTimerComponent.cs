/*
 * Full daze timer value; reaching it wakes the player.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedMaxTimerComponent : IComponent
    {
        public float Value;
    }
}
