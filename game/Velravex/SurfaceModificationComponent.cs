/*
 * Multipliers of the current surface, added, replaced or removed by SurfaceCheckSystem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SurfaceModificationComponent : IComponent
    {
        public float MassMultiplier;
        public float DragMultiplier;
    }
}
