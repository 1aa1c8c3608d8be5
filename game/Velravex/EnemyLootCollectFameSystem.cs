/*
 * Awards loot fame when an enemy is destroyed. It reacts to the Destroyed flag being added and
 * keeps only entities that count as killed and carry a fame reward. Each reward goes to
 * FameHelper, which applies the fame multipliers.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class EnemyLootCollectFameSystem : ReactiveSystem<GameEntity>
    {
        public EnemyLootCollectFameSystem(Contexts contexts) : base(contexts.game)
        { }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return EnemyHelper.IsEnemyConsideredKilled(entity) && entity.hasFameReward;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var enemyEntity in entities)
            {
                // The multiplied amount returned through the out parameter is discarded here; only
                // the run's fame total changes.
                FameHelper.AddLootFame(enemyEntity.fameReward.Value, out _);
            }
        }
    }
}
