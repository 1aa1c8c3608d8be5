using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Turns each spawning point (SpawningHelper.CreateSpawning: the waves, enemies that spawn others) into an
    /// enemy of its type at its position; the point is then used up.
    /// </summary>
    public class EnemiesSpawningCreateEnemiesSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public EnemiesSpawningCreateEnemiesSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpawningPointData.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasSpawningPointData && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var spawningPoint in entities)
            {
                var enemy = gameContext.enemyFactory.Value.CreateEnemy(spawningPoint.spawningPointData.Value.EnemyType);
                enemy.ReplacePosition(spawningPoint.position.Value);
                spawningPoint.isDestroyed = true;
            }
        }
    }
}
