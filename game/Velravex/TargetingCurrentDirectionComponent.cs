/*
 * Normalized direction to the target, or the last movement direction without one.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingCurrentDirectionComponent : IComponent
    {
        public UnityEngine.Vector2 Value;
    }
}
