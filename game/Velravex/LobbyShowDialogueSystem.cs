/*
 * Whenever a player component is added, schedules a request to show the lobby tutorial dialogue
 * after the configured delay, unless that dialogue is already completed.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
	public class LobbyShowDialogueSystem : ReactiveSystem<GameEntity>
	{
		private readonly TutorialService  tutorialService;
		private readonly TutorialSettings tutorialSettings;
		private readonly StateContext     stateContext;

		public LobbyShowDialogueSystem(Contexts contexts) : base(contexts.game)
		{
			stateContext      = contexts.state;
			// The service and settings are read once in the constructor, so they must already
			// exist on the state context when the system is built.
			tutorialService   = contexts.state.tutorialService.Value;
			tutorialSettings  = contexts.state.settingsEntity.tutorialSettings.Value;
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(
				GameMatcher.Player.Added()
			);
		}

		protected override bool Filter(GameEntity entity)
		{
			return true;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			// One request is made per execution however many players were added. Players added in
			// later executions, before the dialogue is completed, each schedule another request.
			var dialogueCompleted = tutorialService.IsDialogueCompleted(TutorialDialogueType.LOBBY);
			if (!dialogueCompleted)
			{
				DelayHelper.CreateDelayedAction(()=> stateContext.CreateEntity().AddShowTutorialDialogueRequest(TutorialDialogueType.LOBBY), tutorialSettings.LobbyDialogueShowDelay);
			}
		}
	}
}
