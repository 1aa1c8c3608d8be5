/*
 * Rigidbody mass and drag from before the first surface modification.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SurfaceRigidbodyValueBeforeModificationComponent : IComponent
    {
        public float Mass;
        public float Drag;
    }
}
