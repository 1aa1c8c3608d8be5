/*
 * When a ready area gains the fully-ready flag, creates a UI data entity flagged for level
 * selection.
 */
using System.Collections.Generic;
using Entitas;
using Velravex.Ui;

namespace Velravex
{
    /// <summary>
    /// Opens the level selection when the ready area becomes fully ready.
    /// </summary>
    public class ReadyAreaOpenLevelsSelectionSystem : ReactiveSystem<GameEntity>
    {
        private readonly UiContext uiContext;

        public ReadyAreaOpenLevelsSelectionSystem(Contexts contexts) : base(contexts.game)
        {
            uiContext = contexts.ui;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.ReadyAreaFullyReady.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isReadyAreaFullyReady && entity.isReadyArea;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // This runs once per batch, not once per entity, so several areas becoming fully ready
            // together still open a single selection.
            uiContext.CreateUiDataEntity().isUiLevelsSelection = true;
        }
    }
}
