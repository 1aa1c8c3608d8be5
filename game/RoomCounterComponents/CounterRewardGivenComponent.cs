/*
 * Same four fields as CounterRewardComponent, kept as a separate game-context component type.
 */
using Entitas;

namespace RoomCounterComponents
{
    [Game]
    public sealed class CounterRewardGivenComponent : IComponent
    {
        public Velravex.CounterCurrencyReward Currency;
        public int Value;
        public int MinValue;
        public int MaxValue;
    }
}
