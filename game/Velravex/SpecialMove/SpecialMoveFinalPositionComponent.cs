/*
 * Game-context component that stores a 2D final position for a special move.
 */
using Entitas;
using UnityEngine;

namespace Velravex.SpecialMove
{
    [Game]
    public sealed class SpecialMoveFinalPositionComponent : IComponent
    {
        public Vector2 Value;
    }
}
