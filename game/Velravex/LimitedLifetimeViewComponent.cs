/*
 * Links the lifetime view whose bar the timer system updates each frame.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LimitedLifetimeViewComponent : IComponent
    {
        public ILimitedLifetimeView Value;
    }
}
