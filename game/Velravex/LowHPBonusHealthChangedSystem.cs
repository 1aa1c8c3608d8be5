/*
 * Collects actors whenever HealthCurrent is added; Entitas also counts a replacement as an add, so
 * every health change is collected. Filter drops actors that were destroyed or lost their health
 * component before Execute. Each remaining actor is passed to
 * LowHPBonusHelper.ProcessLowHpBonuses.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// The low-health bonuses of an actor are worked out again whenever its health changes.
    /// </summary>
    public class LowHPBonusHealthChangedSystem : ReactiveSystem<GameEntity>
    {
        public LowHPBonusHealthChangedSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthCurrent);
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasHealthCurrent && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var actor in entities)
            {
                LowHPBonusHelper.ProcessLowHpBonuses(actor);
            }
        }
    }
}
