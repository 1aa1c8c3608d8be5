/*
 * Inventory callbacks for specials. Use flags the linked special entity with isSpecialUse and
 * sends a weak vibration to its owner's player; equip does nothing. Drop detaches the special from
 * its owner, keeping that owner as the last one. It then creates a pickup entity that remembers
 * the special and the player.
 */
namespace Velravex
{
	public class SpecialsInventoryHandler : IInventoryHandler
	{
		public void HandleUse(GameEntity inventory, GameEntity element)
		{
			var specialEntity = Contexts.sharedInstance.game.GetEntityWithId(element.inventoryCreatedItem.EntityId);
	
			specialEntity.isSpecialUse = true;
			GameEntity owner = Contexts.sharedInstance.game.GetEntityWithId(specialEntity.owner.OwnerId);
			Contexts.sharedInstance.state.vibrationService.Value.Vibrate(VibrationType.WEAK, owner.player.PlayerId);
		}

		public void HandleEquip(GameEntity inventory, GameEntity element)
		{
			// There is no equip action for specials
		}

		public void HandleDrop(GameEntity inventory, GameEntity element)
		{
			var specialEntityId = element.inventoryCreatedItem.EntityId;
			var context = Contexts.sharedInstance.game;
			var specialEntity = context.GetEntityWithId(specialEntityId);
			specialEntity.RemoveOwnerAndKeepAsLast();

			var player = context.GetEntityWithId(inventory.owner.OwnerId);
			var droppedSpecial = CreateDrop(inventory, element);
			droppedSpecial.AddDroppedElementId(specialEntity.id.value);
			droppedSpecial.AddLastOwner(player.id.value);
			// The drop starts at the player's weapon slot instead of the player position set by
			// CreateDrop, then its view animates down to the player's y position.
			droppedSpecial.ReplacePosition(player.weaponSlotView.Value.Position);

			droppedSpecial.AddAnotherViewCreatedCallback(v =>
			                                             {
				                                             // The player's y is read when the view is created,
				                                             // not when the drop happens.
				                                             var y = player.position.Value.y;
				                                             v.droppedItemView.Value.AnimateToYPosition(y);
			                                             });
		}

		private GameEntity CreateDrop(GameEntity inventory, GameEntity element)
		{
			var playerEntity = Contexts.sharedInstance.game.GetEntityWithId(inventory.owner.OwnerId);
			var position = playerEntity.position.Value;
			var settings = element.specialsSettings.Value;
			return SpecialsInventoryHelper.CreateDrop(position, settings);
		}
	}
}
