/*
 * Reacts when the room gains RoomCompleted, but acts only if the room had a spawning strategy.
 * After the delay set in rooms settings, it destroys every EnemyLikeBox entity and creates a UI
 * data entity flagged as room complete.
 */
using System.Collections.Generic;
using Entitas;
using Velravex.Ui;

namespace Velravex
{
    public class RoomCompleteEffectSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> likeBoxes;

        public RoomCompleteEffectSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            likeBoxes = gameContext.GetGroup(GameMatcher.EnemyLikeBox);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomCompleted.Added());
        }

        protected override bool Filter(GameEntity entity) => true;

        protected override void Execute(List<GameEntity> entities)
        {
            if (HadEnemiesInRoom())
            {
                float delay = Contexts.sharedInstance.state.settingsEntity.roomsSettings.Value
                    .RoomCompletedEffectDelay;

                DelayHelper.CreateDelayedAction(() =>
                {
                    // The group is read when the delayed action runs, so like boxes created during
                    // the delay are destroyed as well.
                    foreach (GameEntity e in likeBoxes)
                        e.isDestroyed = true;

                    Contexts
                        .sharedInstance
                        .ui
                        .CreateUiDataEntity()
                        .isUiRoomComplete = true;
                }, delay);
            }
        }

        /// <summary>
        /// Checks the unique room entity, not the entities that triggered the system.
        /// </summary>
        private bool HadEnemiesInRoom() => gameContext.roomEntity.hasRoomSpawningStrategy;
    }
}
