/*
 * Holds a position and a target id as one game-context component.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class RayChainOriginComponent : IComponent
    {
        public Vector2 OriginPosition;
        public int OriginTargetId;
    }
}
