/*
 * Runs every frame and sets the room's activated flag the first time any player marked as having
 * entered the room stands at least the room's activation range away from the single entrance.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class RoomActivateSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;

        private readonly IGroup<GameEntity> playersInRoomGroup;
        private readonly IGroup<GameEntity> entranceGroup;

        public RoomActivateSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            playersInRoomGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.ActorEnteredRoom));
            entranceGroup = contexts.game.GetGroup(GameMatcher.RoomEntrance);
        }

        public void Execute()
        {
            if (gameContext.hasRoom
                && !gameContext.roomEntity.isRoomActivated
                && entranceGroup.count > 0)
            {
                // GetSingleEntity expects at most one entrance, and the count check above keeps
                // the result from being null.
                var entrancePosition = entranceGroup.GetSingleEntity().position.Value;

                foreach (var player in playersInRoomGroup)
                {
                    var distanceToEntrance = Vector2.Distance(player.position.Value, entrancePosition);
                    // The player must be at or beyond the range: with a range of 3, a player 3.5
                    // units away activates the room and one at 2 does not, while a range of 0
                    // activates the room as soon as an entered player is checked.
                    if (distanceToEntrance >= gameContext.roomEntity.roomActivationRange.Value)
                    {
                        gameContext.roomEntity.isRoomActivated = true;
                        break;
                    }
                }
            }
        }
    }
}
