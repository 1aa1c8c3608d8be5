/*
 * Whenever an enemy's current health or boss-angry component is set, this queues one UI boss HUD
 * entity that references that enemy. A data-free game flag for a finished boss presentation is
 * declared alongside.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiBossHudRefreshOnHealthChangedSystem : ReactiveSystem<GameEntity>
    {
        private readonly UiContext uiContext;

        public UiBossHudRefreshOnHealthChangedSystem(Contexts contexts) : base(contexts.game)
        {
            uiContext = contexts.ui;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.HealthCurrent, GameMatcher.BossAngry));
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasEnemy;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                uiContext.CreateUiDataEntity().AddUiBossHud(entity);
            }
        }
    }


    [Game]
    public sealed class BossPresentationFinishedComponent : IComponent { }
}
