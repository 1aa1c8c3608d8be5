/*
 * Game component holding a single 2D point as its Value.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AimingViewTargetComponent : IComponent
    {
        public UnityEngine.Vector2 Value;
    }
}
