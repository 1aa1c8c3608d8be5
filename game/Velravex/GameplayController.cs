using Entitas;

namespace Velravex
{
    /// <summary>
    /// Controller of the gameplay scene (ScenesConstants.GameplaySceneName): the run's rooms and their management.
    /// </summary>
    public class GameplayController : GameController
    {
        protected override Systems CreateSystems(Contexts contexts)
        {
            return new Feature()
                .Add(new DelayActionSystem(contexts))
                .Add(new GameplaySystems(contexts))
                .Add(new ManagementSystems(contexts))
                .Add(new UiGameSystems(contexts))
                .Add(new UiEventSystems(contexts))
                .Add(new ViewDestroySystems(contexts));
        }
    }
}
