/*
 * Id of the followed entity, and whether its position and height are copied.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FollowingRootComponent : IComponent
    {
        public int EntityId;
        public bool FollowPosition;
        public bool FollowHeight;
    }
}
