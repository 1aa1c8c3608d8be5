/*
 * Forwards each state entity that receives an unlocked item to the UI as its own UI entity
 * carrying that item.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiItemUnlockRefreshSystem : ReactiveSystem<StateEntity> {
        private readonly UiContext uiContext;

        public UiItemUnlockRefreshSystem(Contexts contexts) : base(contexts.state) {
            uiContext = contexts.ui;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {
            return context.CreateCollector(StateMatcher.ItemUnlocked.Added());
        }

        protected override bool Filter(StateEntity entity) {
            // Rechecks the component, which may have been removed between collection and
            // execution.
            return entity.hasItemUnlocked;
        }

        protected override void Execute(List<StateEntity> entities) {
            foreach (var stateEntity in entities) {
                // One UI entity per unlock, so several unlocks in one frame are each shown.
                uiContext.CreateUiDataEntity().AddUiItemUnlocked(stateEntity.itemUnlocked.UnlockedItem);
            }
        }
    }
}
