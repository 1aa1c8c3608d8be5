/*
 * Scales the follower's position offset; rewritten every frame while change data exists.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FollowingPositionOffsetMultiplierComponent : IComponent
    {
        public float Value;
    }
}
