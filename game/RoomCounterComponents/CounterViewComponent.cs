/*
 * Game-context component that attaches an ICounterView to an entity.
 */
using Entitas;

namespace RoomCounterComponents
{
    [Game]
    public sealed class CounterViewComponent : IComponent
    {
        public Velravex.ICounterView View;
    }
}
