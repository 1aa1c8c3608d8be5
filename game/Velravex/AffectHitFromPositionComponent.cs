/*
 * Game component that, when on a request, overrides the affect centre.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AffectHitFromPositionComponent : IComponent
    {
        public UnityEngine.Vector2 value;
    }
}
