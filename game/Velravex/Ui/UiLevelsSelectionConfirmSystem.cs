/*
 * Reactive system over the game context that destroys each entity flagged as a level-selection
 * confirm and starts a new run for it.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex.Ui
{
    public class UiLevelsSelectionConfirmSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;
        private readonly InputContext inputContext;

        public UiLevelsSelectionConfirmSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
            inputContext = contexts.input;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.UiLevelsSelectionConfirm);
        }

        protected override bool Filter(GameEntity entity)
        {
            // Rechecks the flag, because a collected entity may have lost it before Execute runs.
            return entity.isUiLevelsSelectionConfirm;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isDestroyed = true;
                // Runs once per collected entity, so two confirm entities collected together
                // create two runs.
                RunHelper.CreateRun();
            }
        }
    }
}
