/*
 * Game component with the float size used to scale a projectile's view on x and y.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ProjectileSizeComponent : IComponent
    {
        public float Value;
    }
}
