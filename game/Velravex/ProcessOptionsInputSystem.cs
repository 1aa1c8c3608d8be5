/*
 * Pauses the game when input entities flagged as options actions are collected, by setting the
 * state's pause flag. Nothing happens before the scene is ready, while the game is already paused,
 * or while the unique UI entity lists any open screen. Several presses collected in one execution
 * are handled as one batch, so they pause only once.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// The options button of any controller pauses the game, once the scene is ready and no screen is open.
    /// </summary>
    public class ProcessOptionsInputSystem : ReactiveSystem<InputEntity>
    {
        private readonly StateContext stateContext;
        private readonly UiContext uiContext;

        public ProcessOptionsInputSystem(Contexts contexts) : base(contexts.input)
        {
            stateContext = contexts.state;
            uiContext = contexts.ui;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.InputOptionsAction.Added());
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.isInputOptionsAction;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            if (!stateContext.isSceneReady || stateContext.isPause)
            {
                return;
            }

            // isUi is checked first because uiEntity, a unique entity, is null when no entity has
            // the Ui flag.
            if (uiContext.isUi && uiContext.uiEntity.uiOpenScreens.Value.Count > 0)
            {
                return;
            }

            stateContext.isPause = true;
        }
    }
}
