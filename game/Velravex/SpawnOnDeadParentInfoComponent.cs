/*
 * SpawnOnDeadSpawnEnemiesSystem adds it to each child with the parent's id, false, true and the
 * child's spread direction.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpawnOnDeadParentInfoComponent : IComponent
    {
        public int ParentId;
        public bool WasFilteredForBeingDead;
        public bool UseDirectionFromParent;
        public UnityEngine.Vector2 DirectionFromParent;
    }
}
