/*
 * Game-context component that stores a 2D destination position for a special move.
 */
using Entitas;
using UnityEngine;

namespace Velravex.SpecialMove
{
    [Game]
    public sealed class SpecialMoveDestinationPositionComponent : IComponent
    {
        public Vector2 Value;
    }
}
