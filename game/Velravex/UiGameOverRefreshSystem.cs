/*
 * Shows the game-over screen after a failed run. When a run result is added and is Failed, it
 * captures the players' ids, then after the rooms settings' failure delay it creates a UI
 * game-over entity with them.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiGameOverRefreshSystem : ReactiveSystem<StateEntity> {
        private readonly UiContext uiContext;
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> playersGroup;

        public UiGameOverRefreshSystem(Contexts contexts) : base(contexts.state) {
            uiContext = contexts.ui;
            stateContext = contexts.state;
            playersGroup = contexts.game.GetGroup(GameMatcher.Player);
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {
            return context.CreateCollector(StateMatcher.RunFinished.Added());
        }

        protected override bool Filter(StateEntity entity) {
            // Rechecks the component because it may be gone by the time the batch runs; only the
            // Failed result passes.
            return entity.hasRunFinished && entity.runFinished.Value == RunResult.Failed;
        }

        protected override void Execute(List<StateEntity> entities) {
            // Ids are captured before the delay, so players removed meanwhile still appear on the
            // screen.
            var playerData = UiPlayerData.FromPlayersGroup(playersGroup);
            var delay = stateContext.settingsEntity.roomsSettings.Value.RoomFailedUiDelay;
            DelayHelper.CreateDelayedAction(() => {
                CrateUiGameOverEntity(playerData);
            }, delay);
        }

        private void CrateUiGameOverEntity(UiPlayerData playerData) {
            uiContext.CreateUiDataEntity().AddUiGameOver(playerData);
        }
    }
}
