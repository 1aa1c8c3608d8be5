/*
 * Transform that ShapePathMoveSystem moves along the entity's path each frame.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ShapePathMovingObjectComponent : IComponent
    {
        public UnityEngine.Transform Value;
    }
}
