/*
 * Reacts when an inventory entity gains any of the use, equip-next or drop request flags, and
 * keeps only entities that hold an element list. Each entity is handled in a fixed order: use
 * first, then equip next, then drop. All three flags are then reset to false, so a later request
 * adds the flag again and triggers the collector anew.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Answers the requests on an inventory through its handler: use the current element, equip the next one
    /// (wrapping around) or drop the current one and equip the first that is left. The requests are cleared.
    /// </summary>
    public class InventoryProcessRequestsSystem : ReactiveSystem<GameEntity>
    {
        public InventoryProcessRequestsSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.InventoryEquipNext,
                GameMatcher.InventoryDropCurrent, GameMatcher.InventoryUseCurrent).Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasInventoryElements;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var inventory in entities)
            {
                // Use needs a current element, and it runs before the equip and drop steps, so it
                // acts on the element that was current before this frame's changes.
                if (inventory.isInventoryUseCurrent && inventory.hasInventoryCurrent)
                {
                    inventory.inventoryHandler.Value.HandleUse(inventory, inventory.inventoryCurrent.Value);
                }

                var elements = inventory.inventoryElements.Value;
                // The Count check keeps the modulo below from dividing by zero on an empty
                // inventory.
                if (inventory.isInventoryEquipNext && elements.Count > 0)
                {
                    // With 3 elements and current index 2, (2 + 1) % 3 = 0, so the first element
                    // is equipped again.
                    inventory.ReplaceCurrentElement(elements[(inventory.GetCurrentElementIndex() + 1) % elements.Count]);
                }

                // If equip-next and drop are both set, equip runs first and this step then drops
                // the element that was just equipped.
                if (inventory.isInventoryDropCurrent && inventory.hasInventoryCurrent)
                {
                    inventory.DropCurrentElement();
                    // When no elements are left, the current element is not replaced.
                    if (elements.Count > 0)
                    {
                        inventory.ReplaceCurrentElement(elements[0]);
                    }
                }

                // The flags are reset even when a step was skipped, so an unmet request is
                // dropped, not retried.
                inventory.isInventoryUseCurrent = false;
                inventory.isInventoryEquipNext = false;
                inventory.isInventoryDropCurrent = false;
            }
        }
    }
}
