using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Ends the run when the room is failed, or when the last room of the map is completed.
    /// </summary>
    public sealed class ManagementMarkRunFinishedSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;

        public ManagementMarkRunFinishedSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
            context.CreateCollector(GameMatcher.RoomCompleted.Added(), GameMatcher.RoomFailed.Added());

        protected override bool Filter(GameEntity entity) => entity.hasRoom && (entity.isRoomCompleted || entity.isRoomFailed);

        protected override void Execute(List<GameEntity> entities)
        {
            var run = stateContext.runEntity;
            if (run == null || run.isDestroyed || run.hasRunFinished)
            {
                return;
            }

            var room = entities.First();
            if (room.isRoomFailed)
            {
                run.AddRunFinished(RunResult.Failed);
                return;
            }

            // The final room is the map node nothing leads on from.
            var isFinalRoom = !run.hasRunCurrentMapNode || !run.runCurrentMapNode.Value.NextNodes.Any();
            if (isFinalRoom)
            {
                run.AddRunFinished(RunResult.Completed);
            }
        }
    }
}
