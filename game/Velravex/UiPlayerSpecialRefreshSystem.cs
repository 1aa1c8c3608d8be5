/*
 * Requests a HUD refresh of a player's special item when the specials inventory entity, or the
 * item created for its current slot, changes selection, cooldown, usage count or room cooldown.
 * Each collected entity is checked against every player, and a UiPlayerSpecial request is made for
 * each match.
 */
using System.Collections.Generic;
using Entitas;
using Velravex.Ui;

namespace Velravex
{
	public class UiPlayerSpecialRefreshSystem : ReactiveSystem<GameEntity>
	{
		private readonly UiContext   uiContext;
		private readonly GameContext gameContext;

		private readonly IGroup<GameEntity> playersGroup;

		public UiPlayerSpecialRefreshSystem(Contexts contexts) : base(contexts.game)
		{
			uiContext   = contexts.ui;
			gameContext = contexts.game;

			playersGroup = contexts.game.GetGroup(GameMatcher.Player);
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			// Only inventory current reacts to removal as well. The other components trigger on
			// addition, and in Entitas a replace also counts as an addition.
			return context.CreateCollector(
				GameMatcher.InventoryCurrent.AddedOrRemoved(),
				GameMatcher.CooldownElapsedTime.Added(),
				GameMatcher.SpecialUsageCount.Added(),
				GameMatcher.SpecialUsagesInRoom.Added(),
				GameMatcher.CooldownRoomsProgress.Added(),
				GameMatcher.CooldownRoomsReady.Added()
			);
		}

		protected override bool Filter(GameEntity entity)
		{
			return true;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			// A player whose inventory and current item both changed in the same execution gets
			// two requests.
			foreach (var specialItem in entities)
			{
				foreach (var player in playersGroup)
				{
					if (IsPlayerInterestedInEntity(player, specialItem))
					{
						uiContext.CreateUiDataEntity().AddUiPlayerSpecial(player);
					}
				}
			}
		}

		/// <summary>
		/// Matches either the specials inventory itself or the item entity created for its current
		/// slot, found by the id stored on the current entity.
		/// </summary>
		private bool IsPlayerInterestedInEntity(GameEntity player, GameEntity entity)
		{
			if (player.specialsInventory.Value == entity)
			{
				return true;
			}

			// A player with no current item matches only its inventory entity.
			if (player.specialsInventory.Value.hasInventoryCurrent)
			{
				var inventoryCurrentEntity = player.specialsInventory.Value.inventoryCurrent.Value;
				return gameContext.GetEntityWithId(inventoryCurrentEntity.inventoryCreatedItem.EntityId) == entity;
			}

			return false;
		}
	}
}
