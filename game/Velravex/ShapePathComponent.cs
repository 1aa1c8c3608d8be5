/*
 * Links a trap entity to the path object whose child transforms give the path's points.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ShapePathComponent : IComponent
    {
        public ShapePathController Value;
    }
}
