/*
 * One push that moves TargetEntityId by Force along the normalized Direction; the request is then
 * destroyed.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class PushingRequestComponent : IComponent
    {
        public float Force;
        public Vector2 Direction;
        public int TargetEntityId;
    }
}
