/*
 * Builds an interactable floor entity for a weapon from its settings.
 */
namespace Velravex
{
    public static class DropWeaponHelper
    {
        /// <summary>
        /// A weapon lying on the floor, shown with its dropped-weapon prefab; with drop settings it
        /// is thrown out like loot. Callers place it.
        /// </summary>
        public static GameEntity CreateDropWeapon(PlayerWeaponSettings weaponSettings, DropSettingsData dropSettingsData = null)
        {
            var baseSettings = weaponSettings.BaseSettings;
            var weapon = Contexts.sharedInstance.game.CreateEntity();
            weapon.AddWeaponSettings(weaponSettings);
            weapon.AddViewPrefab(baseSettings.DroppedWeaponPrefab.gameObject);
            // With drop settings the entity starts at the drop's Begin; otherwise it starts at the
            // origin until moved.
            weapon.AddPosition(dropSettingsData != null ? dropSettingsData.Begin : UnityEngine.Vector2.zero);
            // The view exists only after the entity is created, so its name, description, icon and
            // rarity, plus the optional throw, are applied in this callback.
            weapon.AddAnotherViewCreatedCallback(v =>
            {
                v.droppedItemView.Value.Setup(new ItemViewData
                {
                    icon = baseSettings.Icon,
                    itemName = baseSettings.Name,
                    itemDescription = baseSettings.Description,
                    rarity = baseSettings.Rarity
                });

                if (dropSettingsData != null)
                {
                    v.lootView.Value.Drop(dropSettingsData);
                }
            });
            // The pickup handler carries the same settings the entity was built from, and
            // isInteractable marks the entity for interaction.
            weapon.AddInteractableHandler(new WeaponPickupHandler(weaponSettings));
            weapon.isInteractable = true;
            return weapon;
        }
    }
}
