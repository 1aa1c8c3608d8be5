/*
 * Tag read by FollowingDestroySystem: destroying this follower also destroys its root.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FollowingDestroyFollowedOnOwnerDestroyedComponent : IComponent
    {
    }
}
