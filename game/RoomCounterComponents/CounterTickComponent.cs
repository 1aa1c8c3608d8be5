/*
 * Game-context component pairing counter settings with an elapsed time value.
 */
using Entitas;

namespace RoomCounterComponents
{
    [Game]
    public sealed class CounterTickComponent : IComponent
    {
        public Velravex.CounterSettings settings;
        public float timeElapsed;
    }
}
