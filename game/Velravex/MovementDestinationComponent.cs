using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// 2D point stored on a game entity as its movement destination.
    /// </summary>
    [Game]
    public sealed class MovementDestinationComponent : IComponent
    {
        public Vector2 Value;
    }
}
