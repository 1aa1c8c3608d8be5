using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// 2D vector stored on a game entity as its movement direction.
    /// </summary>
    [Game]
    public sealed class MovementDirectionComponent : IComponent
    {
        public Vector2 Value;
    }
}
