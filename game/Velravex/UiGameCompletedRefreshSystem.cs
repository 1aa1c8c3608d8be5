/*
 * Checks for a finished run whenever a game entity starts leaving a room. If the run has a result,
 * it creates one game-completed UI entity carrying the current players' ids.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiGameCompletedRefreshSystem : ReactiveSystem<GameEntity> {
        private readonly UiContext uiContext;
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> playersGroup;

        public UiGameCompletedRefreshSystem(Contexts contexts) : base(contexts.game) {
            uiContext = contexts.ui;
            stateContext = contexts.state;
            playersGroup = contexts.game.GetGroup(GameMatcher.Player);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
            return context.CreateCollector(GameMatcher.RoomLeaving.Added());
        }

        protected override bool Filter(GameEntity entity) => true;

        protected override void Execute(List<GameEntity> entities) {
            // Only the presence of a run result is checked, not its value, and a missing run
            // entity counts as not finished.
            var runFinished = stateContext.runEntity != null && stateContext.runEntity.hasRunFinished;
            if (runFinished) {
                // Player ids are captured now, once per batch, however many entities left rooms.
                CreateUiGameCompletedEntity(UiPlayerData.FromPlayersGroup(playersGroup));
            }
        }

        private void CreateUiGameCompletedEntity(UiPlayerData playerData)
        {
            uiContext.CreateUiDataEntity().AddUiGameCompleted(playerData);
        }
    }
}
