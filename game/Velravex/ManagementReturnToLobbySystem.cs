/*
 * Reacts to return-to-lobby requests in the game context by destroying every collected request,
 * clearing the run flag on the state's run entity and flagging it destroyed, lifting the pause and
 * queueing a lobby scene load on a new state entity.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Leaves the run: the run is dropped, the game unpaused and the lobby scene loaded.
    /// </summary>
    public class ManagementReturnToLobbySystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;

        public ManagementReturnToLobbySystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.ManagementReturnToLobbyRequest.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isManagementReturnToLobbyRequest;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isDestroyed = true;
            }

            var run = stateContext.runEntity;
            if (run != null)
            {
                run.isRun = false;
                run.isDestroyed = true;
            }

            // Removing Pause triggers PauseProcessSystem, which sets the time scale back to 1.
            stateContext.isPause = false;
            stateContext.CreateEntity().AddLoadSceneRequest(ScenesConstants.LobbySceneName);
        }
    }
}
