/*
 * Queues a UI health entity for each player whose current health or protection amount was set.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiPlayerHealthRefreshSystem : ReactiveSystem<GameEntity> {
        private readonly UiContext uiContext;

        public UiPlayerHealthRefreshSystem(Contexts contexts) : base(contexts.game) {
            uiContext = contexts.ui;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
            // Both matchers feed one collector, which holds each entity once, so a player whose
            // health and protection both change gets one UI entity.
            return context.CreateCollector(GameMatcher.HealthCurrent.Added(), GameMatcher.ProtectionAmount.Added());
        }

        protected override bool Filter(GameEntity entity) => entity.hasPlayer;

        protected override void Execute(List<GameEntity> entities) {
            foreach (var gameEntity in entities) {
                uiContext.CreateUiDataEntity().AddUiPlayerHealth(gameEntity);
            }
        }
    }
}
