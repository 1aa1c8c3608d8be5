/*
 * Whenever an entity gains or loses its player component, sends the UI the full current list of
 * players.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;
using Velravex.Ui;

namespace Velravex
{
	public class UiPlayersHudsRefreshSystem : ReactiveSystem<GameEntity>
	{
		private readonly UiContext uiContext;

		private readonly IGroup<GameEntity> playerGroup;

		public UiPlayersHudsRefreshSystem(Contexts contexts) : base(contexts.game)
		{
			uiContext    = contexts.ui;
			playerGroup  = contexts.game.GetGroup(GameMatcher.Player);
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(
				GameMatcher.Player.AddedOrRemoved()
			);
		}

		protected override bool Filter(GameEntity entity)
		{
			return true;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			// Uses the group snapshot rather than the collected entities, so one request covers
			// any number of joins and leaves in an execution. A removed player is already absent
			// from the list.
			uiContext.CreateUiDataEntity().AddUiPlayersHuds(playerGroup.GetEntities().ToList());
		}
	}
}
