/*
 * On initialize, takes every Rewired player out of automatic controller assignment and strips the
 * controllers from each player whose index has no user in the state context.
 */
using System.Linq;
using Entitas;
using Rewired;

namespace Velravex
{
	public class LobbyCreateFistUserAutomaticallySystem : IInitializeSystem
	{
		private readonly IGroup<StateEntity> usersGroup;

		public LobbyCreateFistUserAutomaticallySystem(Contexts contexts)
		{
			var stateContext = contexts.state;
			usersGroup = stateContext.GetGroup(StateMatcher.User);
		}

		public void Initialize()
		{
			ResetPlayersOnPC();
		}

		private void ResetPlayersOnPC()
		{
			for (var i = 0; i < ReInput.players.playerCount; i++)
			{
				var rePlayer = ReInput.players.GetPlayer(i);
				rePlayer.controllers.excludeFromControllerAutoAssignment = true;
				// True when no user has id i. For example, with only user 0 present, player 1
				// loses its controllers and player 0 keeps its own.
				var userWithIdExists = usersGroup.AsEnumerable().All(u => u.user.Id != i);
				if (userWithIdExists && rePlayer.controllers.Controllers.Any())
				{
					foreach (var controller in rePlayer.controllers.Controllers)
					{
						rePlayer.controllers.RemoveController(controller);
					}
				}
			}
		}
	}
}
