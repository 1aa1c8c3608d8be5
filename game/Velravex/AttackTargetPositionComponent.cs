/*
 * Game component that holds one Vector2, the target position of an attack.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class AttackTargetPositionComponent : IComponent
    {
        public Vector2 Value;
    }
}
