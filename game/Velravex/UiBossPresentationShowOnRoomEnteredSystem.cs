/*
 * Once per batch of actors entering a room, checks whether the current room is a boss or mini-boss
 * room. If so, it creates a UI boss presentation entity for the first enemy ranked boss or
 * mini-boss. The collected entities are never inspected, so several entries in one frame produce
 * at most one presentation.
 */
using System.Linq;
using Entitas;
using Velravex.Ui;

namespace Velravex {
    public class UiBossPresentationShowOnRoomEnteredSystem : ReactiveSystem<GameEntity> {
        private readonly UiContext uiContext;
        private readonly GameContext game;
        private readonly IGroup<GameEntity> enemyEntities;

        public UiBossPresentationShowOnRoomEnteredSystem(Contexts contexts) : base(contexts.game) {
            uiContext = contexts.ui;
            game = contexts.game;
            enemyEntities = contexts.game.GetGroup(GameMatcher.Enemy);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.ActorEnteredRoom));
        }

        protected override bool Filter(GameEntity entity) {
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
            var isBossRoom = IsBossRoom();
            if (!isBossRoom) {
                return;
            }

            var boss = FindBossEntity();
            // If no enemy of either rank exists yet, nothing is shown for this entry.
            if (boss != null) {
                uiContext.CreateUiDataEntity().AddUiBossPresentation(boss);
            }
        }

        private bool IsBossRoom() {
            // Without a room component the type falls back to Cell.
            var roomType = (RoomType)(game.hasRoom ? (int)game.room.Type : (int)RoomType.Cell);
            return roomType == RoomType.Boss || roomType == RoomType.MiniBoss;
        }

        private GameEntity FindBossEntity() {
            // Takes the group's first match; with several bosses, the one picked follows group
            // enumeration order.
            return enemyEntities.AsEnumerable()
                .FirstOrDefault(e => e.enemy.Rank == EnemyRank.Boss || e.enemy.Rank == EnemyRank.MiniBoss);
        }
    }
}
