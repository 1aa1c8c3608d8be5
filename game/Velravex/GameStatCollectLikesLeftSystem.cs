/*
 * Each entity that gets a LikesFameGain adds its value to the LikeLeft run statistic and is then
 * marked destroyed.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Records the likes left over at the end of the run (turned into fame) and consumes the record.
    /// </summary>
    public class GameStatCollectLikesLeftSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;

        public GameStatCollectLikesLeftSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.LikesFameGain.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasLikesFameGain;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                // Without run stats, the value is not recorded, but the entity is still destroyed
                // below.
                if (stateContext.hasRunStats)
                {
                    stateContext.runStats.Value.AddIntStat(GameplayStatisticsType.LikeLeft, e.likesFameGain.Value);
                }
                // Destroying the carrier ends it once its gain has been handled, whether or not it
                // was recorded.
                e.isDestroyed = true;
            }
        }
    }
}
