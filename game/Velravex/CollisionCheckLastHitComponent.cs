/*
 * Stores one Collider2D on a game entity as its collision check last hit.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CollisionCheckLastHitComponent : IComponent
    {
        public UnityEngine.Collider2D Value;
    }
}
