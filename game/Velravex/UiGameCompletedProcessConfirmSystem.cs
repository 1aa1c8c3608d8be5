/*
 * Handles the confirm choice on the game-completed screen the same way cancel does. Each flagged
 * UI entity is destroyed and a return-to-lobby request is created.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiGameCompletedProcessConfirmSystem : ReactiveSystem<UiEntity> {
        private readonly GameContext gameContext;

        public UiGameCompletedProcessConfirmSystem(Contexts contexts) : base(contexts.ui) {
            gameContext = contexts.game;
        }

        protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
            return context.CreateCollector(UiMatcher.UiGameCompletedConfirm.Added());
        }

        protected override bool Filter(UiEntity entity) => true;

        protected override void Execute(List<UiEntity> entities) {
            foreach (var entity in entities) {
                // Confirm and cancel therefore lead to the same request, one per collected entity.
                entity.isDestroyed = true;
                gameContext.CreateEntity().isManagementReturnToLobbyRequest = true;
            }
        }
    }
}
