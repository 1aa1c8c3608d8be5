/*
 * Builds a special drop entity that can be picked up. It uses the special's drop prefab and fills
 * the dropped item view from the base settings once the view exists. It also carries a pickup
 * handler for the same settings.
 */
using UnityEngine;

namespace Velravex
{
    public static class SpecialsInventoryHelper
    {
        public static GameEntity CreateDrop(Vector2 position, SpecialItemSettings specialSettings, DropSettingsData dropSettingsData = null)
        {
            var special = Contexts.sharedInstance.game.CreateEntity();
            special.AddViewPrefab(specialSettings.BaseSettings.SpecialDropPrefab.gameObject);
            special.AddAnotherViewCreatedCallback(v =>
            {
                var viewData = new ItemViewData()
                {
                    icon = specialSettings.BaseSettings.Icon,
                    itemName = specialSettings.BaseSettings.Name,
                    itemDescription = specialSettings.BaseSettings.Description,
                    rarity = specialSettings.BaseSettings.Rarity
                };
                v.droppedItemView.Value.Setup(viewData);
                
                // With the default null drop settings the item just appears; otherwise the loot
                // view plays its drop using those settings.
                if (dropSettingsData != null)
                    v.lootView.Value.Drop(dropSettingsData);
            });

            special.AddInteractableHandler(new SpecialPickupHandler(specialSettings));
            special.AddPosition(position);
            special.isInteractable = true;
            return special;
        }
    }
}
