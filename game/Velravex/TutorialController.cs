using Entitas;

namespace Velravex
{
	/// <summary>
	/// Controller of the tutorial scene (ScenesConstants.TutorialSceneName). The tutorial's own content is
	/// not in the code: the scene takes input and joins, so the splash's waits for a ready scene and a user end.
	/// </summary>
	public class TutorialController : GameController
	{
		protected override void Awake()
		{
			base.Awake();
			// Set after base.Awake so join handling only runs once setup is done.
			Contexts.sharedInstance.state.isSceneReady = true;
		}

		protected override void UpdateGameState()
		{
			Contexts.sharedInstance.state.ReplaceGameState(GameState.TUTORIAL);
		}

		protected override Systems CreateSystems(Contexts contexts)
		{
			return new Feature()
				.Add(new GameplaySystems(contexts))
				.Add(new CreateUserOnJoinSystem(contexts))
				.Add(new ViewDestroySystems(contexts));
		}
	}
}
