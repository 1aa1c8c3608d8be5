/*
 * Turns confirming the game-over screen into a quick restart. The confirm entity and the current
 * run entity are destroyed, and a state entity requesting a quick restart is created.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiGameOverProcessConfirmSystem : ReactiveSystem<UiEntity> {
        private readonly StateContext stateContext;

        public UiGameOverProcessConfirmSystem(Contexts contexts) : base(contexts.ui) {
            stateContext = contexts.state;
        }

        protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
            return context.CreateCollector(UiMatcher.UiGameOverConfirm.Added());
        }

        protected override bool Filter(UiEntity entity) => true;

        protected override void Execute(List<UiEntity> entities) {
            foreach (var entity in entities) {
                entity.isDestroyed = true;
                // Each confirm in the batch marks the current run entity and adds its own restart
                // request.
                stateContext.runEntity.isDestroyed = true;
                var quickRestartRequest = stateContext.CreateEntity();
                quickRestartRequest.isRunQuickRestartRequest = true;
            }
        }
    }
}
