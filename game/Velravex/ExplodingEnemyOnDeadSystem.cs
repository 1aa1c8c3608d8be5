using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// An enemy that dies with ExplodingData (its exploding extras) sets off an explosion of that data where it
    /// died, belonging to it and hitting the team it fought (ExplodingExplodeSystem sets it off). As for the split
    /// (SpawnOnDeadSpawnEnemiesSystem), an enemy killed by its own cause (the minions killed with their boss) does not
    /// explode.
    /// </summary>
    public class ExplodingEnemyOnDeadSystem : ReactiveSystem<GameEntity>
    {
        public ExplodingEnemyOnDeadSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthDead.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isHealthDead && entity.hasEnemy && entity.hasExplodingData && entity.hasPosition && entity.hasId
                   && !EnemyHelper.IsKilledByItself(entity);
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var enemy in entities)
            {
                ExplodingHelper.CreateInstantExploding(enemy.explodingData.Value, enemy, enemy.position.Value, -1);
            }
        }
    }
}
