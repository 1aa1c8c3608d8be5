/*
 * Tag read by FollowingDestroySystem: this follower is destroyed with its root.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FollowingDestroyOnFollowedDestroyComponent : IComponent
    {
    }
}
