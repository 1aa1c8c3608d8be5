using System.Linq;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Ends the run when the room is failed, or when the last room of the map is completed. The run ends a frame
    /// after the room, once the loot and like systems (which run after the fame banking) have paid the final kill.
    /// </summary>
    public class ManagementMarkRunFinishedSystem : IExecuteSystem
    {
        private readonly StateContext stateContext;
        private readonly ICollector<GameEntity> roomsCollector;
        private RunResult? pendingResult;

        public ManagementMarkRunFinishedSystem(Contexts contexts)
        {
            stateContext = contexts.state;
            roomsCollector = contexts.game.CreateCollector(GameMatcher.RoomCompleted.Added(), GameMatcher.RoomFailed.Added());
        }

        public void Execute()
        {
            var run = stateContext.runEntity;
            var isRunOpen = run != null && !run.isDestroyed && !run.hasRunFinished;
            if (pendingResult.HasValue && isRunOpen)
            {
                run.AddRunFinished(pendingResult.Value);
            }

            pendingResult = null;
            var room = roomsCollector.collectedEntities.FirstOrDefault(e => e.hasRoom && (e.isRoomCompleted || e.isRoomFailed));
            roomsCollector.ClearCollectedEntities();
            if (room == null || !isRunOpen || run.hasRunFinished)
            {
                return;
            }

            if (room.isRoomFailed)
            {
                pendingResult = RunResult.Failed;
                return;
            }

            // The final room is the map node nothing leads on from.
            var isFinalRoom = !run.hasRunCurrentMapNode || !run.runCurrentMapNode.Value.NextNodes.Any();
            if (isFinalRoom)
            {
                pendingResult = RunResult.Completed;
            }
        }
    }
}
