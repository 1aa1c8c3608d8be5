/*
 * Inventory callbacks for weapons. Equip makes the element's weapon instance the owner's attacking
 * actor and turns aiming on; use does nothing. Drop spawns a pickup from the weapon settings at
 * the weapon slot and records the dropped instance id and last owner. It also turns attack and
 * aiming off when the inventory is left empty.
 */
namespace Velravex
{
    public class WeaponsInventoryHandler : IInventoryHandler
    {
        public void HandleUse(GameEntity inventory, GameEntity element)
        {
        }

        public void HandleEquip(GameEntity inventory, GameEntity element)
        {
            GameEntity actor = Contexts.sharedInstance.game.GetEntityWithId(inventory.owner.OwnerId);
            actor.ReplaceAttackingActor(element.inventoryCreatedItem.EntityId);
            Contexts.sharedInstance.game.playerFactory.Value.SetAttackAimingEnabled(actor, true);
        }

        public void HandleDrop(GameEntity inventory, GameEntity element)
        {
            GameEntity actor = Contexts.sharedInstance.game.GetEntityWithId(inventory.owner.OwnerId);
            
            GameEntity droppedItem = CreateDroppedWeaponInstance(element.weaponSettings.Value, actor);
            droppedItem.AddDroppedElementId(element.inventoryCreatedItem.EntityId);

            // An empty element list here means no weapon is left to fall back on, so the actor is
            // reset to unarmed.
            if (inventory.inventoryElements.Value.Count == 0)
                PrepareForNoWeapon(actor);
        }

        private void PrepareForNoWeapon(GameEntity e)
        {
            // Guarded because the attacking actor component may already be absent.
            if (e.hasAttackingActor)
                e.RemoveAttackingActor();
            
            Contexts.sharedInstance.game.playerFactory.Value.SetAttackAimingEnabled(e, false);
        }

        private GameEntity CreateDroppedWeaponInstance(PlayerWeaponSettings weapon, GameEntity player)
        {
            GameEntity droppedWeapon = DropWeaponHelper.CreateDropWeapon(weapon);
            droppedWeapon.ReplacePosition(player.weaponSlotView.Value.Position);
            droppedWeapon.AddLastOwner(player.id.value);
            
            ShowDropAnimation(player, droppedWeapon, weapon);
            
            return droppedWeapon;
        }

        private static void ShowDropAnimation(GameEntity player, GameEntity droppedWeapon, PlayerWeaponSettings weapon)
        {
            // Facing and y are read now, at drop time, so the view set up later reflects the
            // player's state when the weapon was dropped.
            bool isFacingLeft = player.movementView.Value.IsFacingLeft;
            float targetYPos = player.position.Value.y;
            droppedWeapon.AddAnotherViewCreatedCallback(v =>
            {
                v.droppedItemView.Value.SetFacingLeft(isFacingLeft);
                
                v.droppedItemView.Value.AnimateToYPosition(targetYPos);
            });
        }
    }
}
