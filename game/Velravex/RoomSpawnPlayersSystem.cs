/*
 * Spawns one player per user when a room entrance view is added. Users with both User and
 * UserPlayerData are ordered by Id and assigned entrance spawn positions in that order. Each
 * player is built by the player factory from the shared player settings and that user's data, then
 * placed at its spawn point.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class RoomSpawnPlayersSystem : ReactiveSystem<GameEntity>
    {
        readonly GameContext gameContext;
        readonly StateContext stateContext;
        readonly IGroup<StateEntity> usersGroup;
        
        public RoomSpawnPlayersSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            stateContext = contexts.state;
            usersGroup = contexts.state.GetGroup(StateMatcher.AllOf(
                StateMatcher.User,
                StateMatcher.UserPlayerData));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
            context.CreateCollector(GameMatcher.RoomEntranceView.Added());

        protected override bool Filter(GameEntity entity) =>
            entity.hasRoomEntranceView;

        protected override void Execute(List<GameEntity> entities)
        {
            var playerFactory = gameContext.playerFactory.Value;
            var playerSettings = stateContext.settingsEntity.playerSettings.Value;

            // Single throws if more than one entrance view is added in the same batch.
            var roomEntranceView = entities.Single().roomEntranceView.Value;
            // Ordering by Id makes the assignment repeatable: the lowest Id always gets
            // SpawnPositions[0], the next gets [1], and so on, so there must be at least as many
            // spawn positions as users.
            var ordererUsersEntities = usersGroup.GetEntities().OrderBy(u => u.user.Id);
            var spawnIndex = 0;
            
            foreach (var user in ordererUsersEntities)
            {
                Transform spawnPoint = roomEntranceView.SpawnPositions[spawnIndex];
                spawnIndex ++;
                var playerData = user.userPlayerData.Value;

                playerFactory.CreatePlayer(playerSettings, playerData)
                    .ReplacePosition(spawnPoint.position);
            }
        }
    }
}
