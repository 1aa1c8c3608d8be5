/*
 * Stores one Collider2D on a game entity as its collider to ignore.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ColliderToIgnoreComponent : IComponent
    {
        public UnityEngine.Collider2D Value;
    }
}
