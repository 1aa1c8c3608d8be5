/*
 * Game component that pairs a Vector2 offset with its following-offset data.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class AttackPositionOffsetComponent : IComponent
    {
        public Vector2 Offset;
        public FollowingPositionOffsetData OffsetData;
    }
}
