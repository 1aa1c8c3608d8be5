/*
 * Unique game component holding the camera's view bounds in world space.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class CameraViewBoundsComponent : IComponent
    {
        public CameraViewBounds Value;
    }
}
