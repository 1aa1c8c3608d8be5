/*
 * Turns any addition of active boosts on a state entity into a single UI refresh signal for the
 * boost HUD.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiBoostRefreshSystem : ReactiveSystem<StateEntity>
    {
        private readonly UiContext uiContext;

        public UiBoostRefreshSystem(Contexts contexts) : base(contexts.state)
        {
            uiContext = contexts.ui;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.ActiveBoosts.Added());
        }

        protected override bool Filter(StateEntity entity) => true;

        protected override void Execute(List<StateEntity> entities)
        {
            // One flag entity per batch, however many state entities changed; listeners read the
            // boosts themselves.
            uiContext.CreateUiDataEntity().isUiBoostRefresh = true;
        }
    }
}
