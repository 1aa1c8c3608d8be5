/*
 * Base action that spawns an enemy of the configured type at a position supplied by the subclass.
 * It can cap how many of that type already exist or have spawning points. It reports success
 * whether or not a spawn happened.
 */
using System.Linq;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    public abstract class SpawnEnemyAction : GameAction
    {
        [SerializeField] private EnemyType enemyType;
        [SerializeField] private bool limitEnemiesCount;
        [SerializeField] private int allowedEnemiesOfSameType;

        protected abstract Vector2 GetSpawnPosition();

        public override TaskStatus OnUpdate()
        {
            // With the limit off, the count is -1, which is below any cap of 0 or more, so the
            // spawn goes ahead.
            int countOfEnemies = limitEnemiesCount ? GetCountOfEnemies() : -1;
            if( countOfEnemies < allowedEnemiesOfSameType )
            {
                SpawningHelper.CreateSpawning( GetSpawnPosition(), enemyType );
            }

            return TaskStatus.Success;
        }

        private int GetCountOfEnemies()
        {
            // Counts living enemies of this type plus spawning points set for it. Example: a cap
            // of 3 with 2 enemies and 1 spawning point gives 3, which is not below 3, so no spawn.
            int runningEnemyCount = GameContext.GetGroup( GameMatcher.Enemy ).AsEnumerable().Count( x => x.enemy.Type == enemyType);
            int runningSpawningCount = GameContext.GetGroup( GameMatcher.SpawningPointData ).AsEnumerable().Count( x => x.spawningPointData.Value.EnemyType == enemyType);

            return runningEnemyCount + runningSpawningCount;
        }
    }
}
