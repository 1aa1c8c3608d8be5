/*
 * For each player whose current skin is set, sends the UI a player avatar entity that references
 * that player's game entity.
 */
using System.Collections.Generic;
using Entitas;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiPlayerAvatarRefreshSystem : ReactiveSystem<GameEntity> {
        private readonly UiContext uiContext;

        public UiPlayerAvatarRefreshSystem(Contexts contexts) : base(contexts.game) {
            uiContext = contexts.ui;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
            // A bare matcher collects on the Added event.
            return context.CreateCollector(GameMatcher.SkinCurrent);
        }

        /// <summary>
        /// Non-player entities with a skin are skipped.
        /// </summary>
        protected override bool Filter(GameEntity entity) => entity.hasPlayer;

        protected override void Execute(List<GameEntity> entities) {
            foreach (var gameEntity in entities) {
                uiContext.CreateUiDataEntity().AddUiPlayerAvatar(gameEntity);
            }
        }
    }
}
