using Entitas;

namespace Velravex
{
    /// <summary>
    /// Game component storing one RayIndex integer for the entity.
    /// </summary>
    [Game]
    public sealed class PointerForRayComponent : IComponent
    {
        public int RayIndex;
    }
}
