/*
 * Converts a specials inventory entity to and from SpecialsInventoryData. Saving records each
 * element's settings, remaining usages and room cooldown progress, with -1 where a special lacks
 * that component, plus the current index. Loading clears the inventory and re-adds each special's
 * settings. It then finds the instance created for each one, writes the saved counts back onto it
 * and reselects the current element.
 */
using System.Linq;
using Utils;

namespace Velravex
{
    public static class SpecialsInventoryDataExtension
    {
        public static SpecialsInventoryData GetSpecialsInventoryDataFromEntity(this GameEntity specialsInventory)
        {
            // Element order is kept, so the saved current index matches the order in which
            // ApplyToEntity re-adds them.
            var specials = specialsInventory.inventoryElements.Value.Select(GetSpecialDataFromEntity).ToList();
            int currentSpecialIndex = InventoryHelper.GetCurrentElementIndex(specialsInventory);
            
            return new SpecialsInventoryData {Specials = specials, CurrentSpecialIndex = currentSpecialIndex};
        }

        public static void ApplyToEntity(this SpecialsInventoryData data, GameEntity specialsInventory)
        {
            // Special and weapon inventory are linked and virtually the same.
            // So need to follow same approach as for weapon inventory
            InventoryHelper.ClearInventory(specialsInventory); // clears also current inventory element
            foreach (var special in data.Specials)
            {
                var specialInInventory = InventoryHelper.AddElement(specialsInventory, special.Settings, false);
                // The new special instance is found through the id the element factory stored on
                // the inventory element.
                var specialInstance = Contexts.sharedInstance.game.GetEntityWithId(specialInInventory.inventoryCreatedItem.EntityId);
                special.ApplyToEntity(specialInstance);
            }

            // A saved index of -1 means no element was current, so none is selected.
            if (data.CurrentSpecialIndex >= 0)
            {
                InventoryHelper.ReplaceCurrentElement(specialsInventory, specialsInventory.inventoryElements.Value[data.CurrentSpecialIndex]);
            }
        }

        private static SpecialInInventoryData GetSpecialDataFromEntity(GameEntity specialInInventory)
        {
            var specialInstance = Contexts.sharedInstance.game.GetEntityWithId(specialInInventory.inventoryCreatedItem.EntityId);
            // -1 marks a missing component, so loading skips that value instead of overwriting it.
            int usagesLeftCount = specialInstance.hasSpecialUsageCount ? GetSpecialCountToStore(specialInstance) : -1;
            int completedRoomsCount = specialInstance.hasCooldownRoomsProgress ? specialInstance.cooldownRoomsProgress.Current : -1;
            return new SpecialInInventoryData
            {
                Settings = specialInInventory.specialsSettings.Value,
                UsagesLeftCount = usagesLeftCount,
                CompletedRoomsCount = completedRoomsCount
            };
        }

        private static int GetSpecialCountToStore(GameEntity specialEntity)
        {
            return specialEntity.specialUsageCount.Left;
        }

        private static void ApplyToEntity(this SpecialInInventoryData data, GameEntity special)
        {
            // Only the saved progress is restored; Max comes from the newly created special. E.g.
            // usages saved as 2 with Max 3 give (3, 2); cooldown saved as 1 with Max 4 gives (1,
            // 4).
            if (data.UsagesLeftCount >= 0)
            {
                special.ReplaceSpecialUsageCount(special.specialUsageCount.Max, data.UsagesLeftCount);
            }

            if (data.CompletedRoomsCount >= 0)
            {
                special.ReplaceCooldownRoomsProgress(data.CompletedRoomsCount, special.cooldownRoomsProgress.Max);
            }
        }
    }
}
