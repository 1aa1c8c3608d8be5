/*
 * Notifies the UI about each player whose dead flag was added or removed. Dying and its reverse
 * each produce a UI dead entity for that player.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiPlayerDeadRefreshSystem : ReactiveSystem<GameEntity> {
        private readonly UiContext uiContext;

        public UiPlayerDeadRefreshSystem(Contexts contexts) : base(contexts.game) {
            uiContext = contexts.ui;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
            return context.CreateCollector(GameMatcher.HealthDead.AddedOrRemoved());
        }

        protected override bool Filter(GameEntity entity) => entity.hasPlayer;

        protected override void Execute(List<GameEntity> entities) {
            foreach (var gameEntity in entities) {
                // Only the entity is passed, so the receiver must read the dead flag from it.
                uiContext.CreateUiDataEntity().AddUiPlayerDead(gameEntity);
            }
        }
    }
}
