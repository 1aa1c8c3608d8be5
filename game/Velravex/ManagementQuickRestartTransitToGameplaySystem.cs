using Entitas;

namespace Velravex
{
    /// <summary>
    /// Once a quick restart has its new run, reloads the gameplay scene and clears the request.
    /// </summary>
    public class ManagementQuickRestartTransitToGameplaySystem : IExecuteSystem
    {
        private readonly StateContext stateContext;
        private readonly IGroup<StateEntity> requestsGroup;

        public ManagementQuickRestartTransitToGameplaySystem(Contexts contexts)
        {
            stateContext = contexts.state;
            requestsGroup = contexts.state.GetGroup(StateMatcher.AllOf(StateMatcher.RunQuickRestartRequest).NoneOf(StateMatcher.Destroyed));
        }

        public void Execute()
        {
            if (requestsGroup.count == 0)
            {
                return;
            }

            // The old run is flagged destroyed by the game over screen; wait for the new one.
            var run = stateContext.runEntity;
            if (run == null || run.isDestroyed)
            {
                return;
            }

            foreach (var request in requestsGroup.GetEntities())
            {
                request.isDestroyed = true;
            }
            stateContext.CreateEntity().AddLoadSceneRequest(ScenesConstants.GameplaySceneName);
        }
    }
}
