/*
 * Start, end and duration that FollowingRootSystem uses to move the offset multiplier.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FollowingPositionOffsetMultiplierChangeComponent : IComponent
    {
        public FollowingPositionOffsetData Value;
    }
}
