/*
 * FollowingRootSystem adds this Vector2 to the root's position, scaled by any multiplier.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class FollowingPositionOffsetComponent : IComponent
    {
        public Vector2 Value;
    }
}
