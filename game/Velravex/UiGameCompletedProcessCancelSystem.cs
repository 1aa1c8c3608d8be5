/*
 * Handles the cancel choice on the game-completed screen. Each UI entity that gains the cancel
 * flag is destroyed, and a return-to-lobby request is created in the game context.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiGameCompletedProcessCancelSystem : ReactiveSystem<UiEntity> {
        private readonly GameContext gameContext;

        public UiGameCompletedProcessCancelSystem(Contexts contexts) : base(contexts.ui) {
            gameContext = contexts.game;
        }

        protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
            return context.CreateCollector(UiMatcher.UiGameCompletedCancel.Added());
        }

        protected override bool Filter(UiEntity entity) => true;

        protected override void Execute(List<UiEntity> entities) {
            foreach (var entity in entities) {
                // Destroying the flag entity consumes the choice; one lobby request is made per
                // collected entity.
                entity.isDestroyed = true;
                gameContext.CreateEntity().isManagementReturnToLobbyRequest = true;
            }
        }
    }
}
