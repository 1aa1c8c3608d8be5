/*
 * Game component holding a single Unity LayerMask for dash checks.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DashCheckLayerComponent : IComponent
    {
        public UnityEngine.LayerMask Value;
    }
}
