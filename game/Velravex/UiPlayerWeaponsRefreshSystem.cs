/*
 * Requests a weapons HUD refresh for each player whose weapons inventory entity gets its current
 * selection or element list added or replaced.
 */
using System.Collections.Generic;
using Entitas;
using Velravex.Ui;

namespace Velravex
{
	public class UiPlayerWeaponsRefreshSystem : ReactiveSystem<GameEntity>
	{
		private readonly UiContext   uiContext;
		private readonly IGroup<GameEntity> playersGroup;

		public UiPlayerWeaponsRefreshSystem(Contexts contexts) : base(contexts.game)
		{
			uiContext = contexts.ui;
			playersGroup = contexts.game.GetGroup(GameMatcher.Player);
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			// A single AnyOf matcher with no explicit event reacts only to additions, so removals
			// do not trigger.
			return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.InventoryCurrent, GameMatcher.InventoryElements));
		}

		protected override bool Filter(GameEntity entity)
		{
			return true;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			foreach (var weaponEntity in entities)
			{
				foreach (var player in playersGroup)
				{
					// Only the inventory entity itself matches; changes on individual weapon item
					// entities are not traced back to a player.
					if (player.weaponsInventory.Value == weaponEntity)
					{
						uiContext.CreateUiDataEntity().AddUiPlayerWeapons(player);
					}
				}
			}
		}
	}
}
