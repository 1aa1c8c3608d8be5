/*
 * Marks every room entrance that has a view as activated once a generated room and at least one
 * player both exist, and checks again whenever a room or player component is added.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class RoomActivateEntranceSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> playerGroup;
        private readonly IGroup<GameEntity> roomEntranceGroup;

        public RoomActivateEntranceSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            playerGroup = contexts.game.GetGroup(GameMatcher.Player);
            roomEntranceGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.RoomEntrance,GameMatcher.RoomEntranceView));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.Room, GameMatcher.Player));
        }

        protected override bool Filter(GameEntity entity)
        {
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // Returns early until the room entity exists and has finished generating and a player
            // is present; the trigger can fire for either one in any order, so both are checked
            // here.
            if(gameContext.roomEntity == null || !gameContext.roomEntity.room.IsGenerated || playerGroup.count <= 0) return;

            foreach (var roomEntrance in roomEntranceGroup)
            {
                roomEntrance.isRoomEntranceActivate = true;
            }
        }
    }
}
