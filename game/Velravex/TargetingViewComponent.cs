/*
 * Holds the ITargetingView giving a target's marker point and offset.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingViewComponent : IComponent
    {
        public ITargetingView Value;
    }
}
