/*
 * Empty flag component marking an entity as a low-priority camera target.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CameraFollowLowPriorityTargetComponent : IComponent
    {
    }
}
