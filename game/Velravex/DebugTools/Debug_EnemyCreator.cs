/*
 * Actor creator that spawns an enemy, either from inline serialized settings or by enemy type, at
 * this object's position.
 */
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex.DebugTools
{
    [ExecuteAfter(typeof(Debug_PlayerCreator))]
    public class Debug_EnemyCreator : Debug_ActorCreator
    {
        [SerializeField]
        private bool useSettings;

        [SerializeField]
        private EnemyType enemyType;

        [OdinSerialize]
        private IEnemySettings enemySettings;

        protected override GameEntity CreateActor()
        {
            IEnemyFactory enemyFactory = Contexts.sharedInstance.game.enemyFactory.Value;
            // The useSettings flag chooses the factory overload: true uses the Odin-serialized
            // enemySettings, false uses enemyType alone.
            var enemyEntity = useSettings ? enemyFactory.CreateEnemy(enemySettings) : enemyFactory.CreateEnemy(enemyType);
            enemyEntity.ReplacePosition(transform.position);
            return enemyEntity;
        }
    }
}
