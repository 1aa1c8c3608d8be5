using UnityEngine;

namespace Velravex
{
    public static class SpawningHelper
    {
        /// <summary>
        /// Marks a spawning point where an enemy of the type appears; the spawning systems turn it
        /// into the enemy. Pending points count as enemies of their type (see SpawnEnemyAction).
        /// </summary>
        public static GameEntity CreateSpawning(Vector2 position, EnemyType enemyType)
        {
            var spawning = Contexts.sharedInstance.game.CreateEntity();
            spawning.AddPosition(position);
            spawning.AddSpawningPointData(new SpawningPointData(enemyType));
            return spawning;
        }
    }
}
