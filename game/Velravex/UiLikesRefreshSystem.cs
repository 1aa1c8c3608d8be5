/*
 * Signals the likes HUD whenever a like vault is added to a state entity, with one flag entity per
 * batch.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiLikesRefreshSystem : ReactiveSystem<StateEntity> {
        private readonly UiContext uiContext;

        public UiLikesRefreshSystem(Contexts contexts) : base(contexts.state) {
            uiContext = contexts.ui;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {
            return context.CreateCollector(StateMatcher.LikeVault.Added());
        }

        protected override bool Filter(StateEntity entity) => true;

        protected override void Execute(List<StateEntity> entities) {
            // No value is passed; the presenter reads the vault itself.
            uiContext.CreateUiDataEntity().isUiLikes = true;
        }
    }
}
