/*
 * When Destroyed is added to enemies, each one that EnemyHelper counts as killed and that carries
 * a fame reward adds the reward to the run statistic chosen by its rank. Rewards of the same rank
 * add up: two kills worth 5 and 3 add 8 to that rank's statistic.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Adds the fame reward of every killed enemy to the run statistic of its rank.
    /// </summary>
    public class GameStatCollectEnemyFameSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;

        public GameStatCollectEnemyFameSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // An enemy that is destroyed but not counted as killed adds no fame.
            return entity.hasFameReward && EnemyHelper.IsEnemyConsideredKilled(entity);
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // With no run stats, the whole batch is dropped rather than kept for later.
            if (!stateContext.hasRunStats)
            {
                return;
            }

            var stats = stateContext.runStats.Value;
            foreach (var enemy in entities)
            {
                stats.AddIntStat(StatHelper.EnemyRankToStat[enemy.enemy.Rank], enemy.fameReward.Value);
            }
        }
    }
}
