/*
 * Game component with the entity's 2D position, which pushing requests shift.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PositionComponent : IComponent
    {
        public UnityEngine.Vector2 Value;
    }
}
