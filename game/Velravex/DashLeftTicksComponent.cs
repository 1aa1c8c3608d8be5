/*
 * Frames left in a running dash; DashPerformSystem counts it down.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DashLeftTicksComponent : IComponent
    {
        public int Value;
    }
}
