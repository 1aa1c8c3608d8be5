/*
 * Links a game entity to the CollisionsRoot holding its colliders and body.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CollisionRootComponent : IComponent
    {
        public CollisionsRoot Value;
    }
}
