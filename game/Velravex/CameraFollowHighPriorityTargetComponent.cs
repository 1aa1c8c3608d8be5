/*
 * Game component marking a high-priority camera target, with its bounds offset.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CameraFollowHighPriorityTargetComponent : IComponent
    {
        public BoundsOffset BoundsOffset;
    }
}
