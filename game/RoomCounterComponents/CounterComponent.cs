/*
 * Game-context component holding counter settings and two float timers.
 */
using Entitas;

namespace RoomCounterComponents
{
    [Game]
    public sealed class CounterComponent : IComponent
    {
        public Velravex.CounterSettings settings;
        public float timeElapsed;
        public float tickCounter;
    }
}
