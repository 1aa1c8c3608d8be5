/*
 * Reacts to join actions on input entities by creating one state-context user per controller id.
 * Joins are ignored while the game is paused or before the scene is ready.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
	public class CreateUserOnJoinSystem :
		ReactiveSystem<InputEntity>
	{
		private readonly StateContext stateContext;

		private readonly IGroup<StateEntity> userGroup;

		public CreateUserOnJoinSystem(Contexts contexts) : base(contexts.input)
		{
			stateContext = contexts.state;

			userGroup = stateContext.GetGroup(StateMatcher.User);
		}

		protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
		{
			return context.CreateCollector(
				InputMatcher.InputJoinAction.Added()
			);
		}

		protected override bool Filter(InputEntity entity)
		{
			return true;
		}

		protected override void Execute(List<InputEntity> entities)
		{
			// Entitas clears the collector before Execute runs, so a join that arrives while
			// paused is dropped, not retried.
			if (PauseHelper.IsGamePaused()) return;
			if (!stateContext.isSceneReady) return;

			foreach (var entity in entities)
			{
				// True when no existing user has this controller id. For example, with users 0 and
				// 1, a join from controller 2 gives true and user 2 is created.
				var isWithSameUser = userGroup.GetEntities().All(x => x.user.Id != entity.inputControllerId.Value);

				if (isWithSameUser)
				{
					CreateUser(entity.inputControllerId.Value);
					// The join flag is cleared only when a user is created. A join from an id that
					// already has a user keeps its flag.
					entity.isInputJoinAction = false;
				}
			}
		}

		private void CreateUser(int id)
		{
			stateContext.CreateEntity().AddUser(id);
		}
	}
}
