/*
 * Whether one extra dash can still be used while the cooldown runs.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DoubleDashComponent : IComponent
    {
        public bool CanDoubleDash;
    }
}
