/*
 * Links a game entity to its CollisionCheckerView, whose collider is cast along moves.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CollisionCheckerComponent : IComponent
    {
        public CollisionCheckerView Value;
    }
}
