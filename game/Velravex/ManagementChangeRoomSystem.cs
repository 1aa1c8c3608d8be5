using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Moves the run to the room chosen on the room selection screen: the players are stored in their users,
    /// the run steps to the chosen node and the gameplay scene is loaded again for it.
    /// </summary>
    public class ManagementChangeRoomSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> playersGroup;
        private readonly IGroup<StateEntity> usersGroup;

        public ManagementChangeRoomSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
            playersGroup = contexts.game.GetGroup(GameMatcher.Player);
            usersGroup = contexts.state.GetGroup(StateMatcher.User);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.ManagementChangeRoomRequest.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasManagementChangeRoomRequest;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            var request = entities.Last();
            var roomIndex = request.managementChangeRoomRequest.RoomIndex;
            foreach (var e in entities)
            {
                e.isDestroyed = true;
            }

            var run = stateContext.runEntity;
            if (run == null || !run.hasRunCurrentMapNode || !run.hasRunMap)
            {
                return;
            }

            var nextNode = GetChosenNode(run, roomIndex);
            if (nextNode == null)
            {
                return;
            }

            StorePlayersInUsers();
            nextNode.IsVisited = true;
            run.ReplaceRunCurrentMapNode(nextNode);
            stateContext.CreateEntity().AddLoadSceneRequest(ScenesConstants.GameplaySceneName);
        }

        /// <summary>
        /// The room index counts the reachable rooms of the next map row in row order, as the room selection
        /// screen lists them.
        /// </summary>
        private static RunMapNode GetChosenNode(StateEntity run, int roomIndex)
        {
            var currentNode = run.runCurrentMapNode.Value;
            var rows = run.runMap.Value.Rows;
            var nextRow = currentNode.Row + 1;
            if (nextRow >= rows.Count)
            {
                return null;
            }

            var options = rows[nextRow].Nodes.Where(n => currentNode.NextNodes.Contains(n)).ToList();
            return roomIndex >= 0 && roomIndex < options.Count ? options[roomIndex] : null;
        }

        private void StorePlayersInUsers()
        {
            foreach (var user in usersGroup.GetEntities())
            {
                foreach (var player in playersGroup.GetEntities())
                {
                    if (player.player.PlayerId == user.user.Id)
                    {
                        user.ReplaceUserPlayerData(player.GetPlayerDataFromEntity());
                    }
                }
            }
        }
    }
}
