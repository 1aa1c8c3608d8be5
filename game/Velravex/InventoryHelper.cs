using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// An inventory is an entity owned by an actor. It holds a list of element entities (one per
    /// weapon or special held), the current element, the previous one and the handler that reacts
    /// to equip, use and drop. Each element carries its settings and the id of the instance
    /// created for it (inventoryCreatedItem).
    /// </summary>
    public static class InventoryHelper
    {
        public static GameEntity CreateInventory(GameEntity owner, IInventoryHandler handler, int maxElementsCount)
        {
            var inventory = Contexts.sharedInstance.game.CreateEntity();
            inventory.AddOwner(owner.id.value);
            inventory.AddInventoryHandler(handler);
            inventory.AddInventoryElements(new List<GameEntity>());
            inventory.AddInventoryMaxElementsCount(maxElementsCount);
            return inventory;
        }

        /// <summary>
        /// Creates an element for the settings, with its weapon or special instance, and appends
        /// it. The element does not become current. With notifyUpdate the elements list is
        /// replaced so that systems watching it react.
        /// </summary>
        public static GameEntity AddElement(this GameEntity inventory, IInventoryElementSettings settings, bool notifyUpdate = true)
        {
            var element = Contexts.sharedInstance.game.CreateEntity();

            switch (settings)
            {
                case PlayerWeaponSettings weaponSettings:
                    weaponSettings.CreateInventoryElement(inventory, element);
                    break;
                case SpecialItemSettings specialSettings:
                    specialSettings.CreateInventoryElement(inventory, element);
                    break;
            }

            var elements = inventory.inventoryElements.Value;
            elements.Add(element);

            if (notifyUpdate)
            {
                inventory.ReplaceInventoryElements(elements);
            }

            return element;
        }

        /// <summary>
        /// Destroys every element and the instance created for it, and clears the current and
        /// previous element.
        /// </summary>
        public static void ClearInventory(this GameEntity inventory)
        {
            var context = Contexts.sharedInstance.game;
            var elements = inventory.inventoryElements.Value;

            foreach (var element in elements)
            {
                if (element.hasInventoryCreatedItem)
                {
                    var createdItem = context.GetEntityWithId(element.inventoryCreatedItem.EntityId);
                    if (createdItem != null)
                    {
                        createdItem.isDestroyed = true;
                    }
                }

                element.isDestroyed = true;
            }

            elements.Clear();

            if (inventory.hasInventoryCurrent)
            {
                inventory.RemoveInventoryCurrent();
            }

            if (inventory.hasInventoryPrevious)
            {
                inventory.RemoveInventoryPrevious();
            }

            inventory.ReplaceInventoryElements(elements);
        }

        /// <summary>
        /// Makes the element current (the old current one becomes the previous one) and lets the
        /// inventory handler equip it.
        /// </summary>
        public static void ReplaceCurrentElement(this GameEntity inventory, GameEntity element)
        {
            if (inventory.hasInventoryCurrent)
            {
                var current = inventory.inventoryCurrent.Value;
                if (current == element)
                {
                    return;
                }

                inventory.ReplaceInventoryPrevious(current);
            }

            inventory.ReplaceInventoryCurrent(element);
            inventory.inventoryHandler.Value.HandleEquip(inventory, element);
        }

        /// <summary>
        /// Index of the current element in the elements list, or -1 when none is current.
        /// </summary>
        public static int GetCurrentElementIndex(this GameEntity inventory)
        {
            if (!inventory.hasInventoryCurrent)
            {
                return -1;
            }

            return inventory.inventoryElements.Value.IndexOf(inventory.inventoryCurrent.Value);
        }

        /// <summary>
        /// Takes the current element out of the inventory, lets the handler drop it on the floor and destroys the
        /// element; no element is current afterwards.
        /// </summary>
        internal static void DropCurrentElement(this GameEntity inventory)
        {
            var elements = inventory.inventoryElements.Value;
            var current = inventory.inventoryCurrent.Value;
            elements.Remove(current);
            inventory.RemoveInventoryCurrent();
            inventory.inventoryHandler.Value.HandleDrop(inventory, current);
            current.isDestroyed = true;
            inventory.ReplaceInventoryElements(elements);
        }

        /// <summary>
        /// Puts an item picked up or bought into the inventory and makes it current; with a full
        /// inventory the current element is dropped first (its handler drops it on the floor).
        /// </summary>
        internal static GameEntity PutIntoInventory(GameEntity inventory, IInventoryElementSettings settings)
        {
            var elements = inventory.inventoryElements.Value;
            if (elements.Count >= inventory.inventoryMaxElementsCount.Value && inventory.hasInventoryCurrent)
            {
                inventory.DropCurrentElement();
            }

            var element = inventory.AddElement(settings);
            inventory.ReplaceCurrentElement(element);
            return element;
        }
    }
}
