/*
 * Mirrors the state pause flag into the UI: adding or removing it creates a UI pause entity
 * holding the flag's current value.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiPauseRefreshSystem : ReactiveSystem<StateEntity>
    {
        private readonly UiContext uiContext;

        public UiPauseRefreshSystem(Contexts contexts) : base(contexts.state)
        {
            uiContext = contexts.ui;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.Pause.AddedOrRemoved());
        }

        protected override bool Filter(StateEntity entity) => true;

        protected override void Execute(List<StateEntity> entities)
        {
            // Single throws unless exactly one entity was collected, and the flag is read now,
            // after collection.
            var pauseEnabled = entities.Single().isPause;
            uiContext.CreateUiDataEntity().AddUiPause(pauseEnabled);
        }
    }
}
