/*
 * Fills the pause screen's two weapon slots for one player: the first shows the current weapon,
 * and the second shows the first other weapon in the inventory, if there is one. Setup clears both
 * settings fields and hides both views before reading the inventory, so weapons from an earlier
 * call are not kept. The second slot's lock overlay is shown when the inventory allows at most one
 * weapon.
 */
using PlayerId = System.Int32;

using System.Linq;
using Entitas;
using UnityEngine;
using UnityEngine.Serialization;
using Object = UnityEngine.Object;

namespace Velravex.Ui {
    public class UiPlayerInfoWeaponsPresenter
      : UiGameplayPausePanelPresenter {
        
        [SerializeField]
        private UiPlayerInfoWeaponView firstWeaponView;

        [SerializeField]
        private UiPlayerInfoWeaponView secondWeaponView;

        [SerializeField] 
        private UiPlayerInfoWeaponLockedView secondWeaponLockedView; 
        
        private PlayerWeaponSettings firstWeaponSettings;
        private PlayerWeaponSettings secondWeaponSettings;
        
        /// <summary>
        /// Set by Setup before SetupView runs, because SetupView passes it as the allowed player
        /// id.
        /// </summary>
        private int playerId;
        
        /// <summary>
        /// True only when the last Setup found a current weapon.
        /// </summary>
        public override bool HasAnyElement => firstWeaponSettings != null; 
        public override UiPauseElement FirstElement => firstWeaponView;
        
        public override void Setup(GameEntity playerEntity) {
            firstWeaponSettings = secondWeaponSettings = null; 
            firstWeaponView.SetActive(false);
            secondWeaponView.SetActive(false);
            
            playerId = playerEntity.player.PlayerId;
            GameEntity weaponsInventory = playerEntity.weaponsInventory.Value;
            if (weaponsInventory.hasInventoryCurrent) {
                firstWeaponSettings = weaponsInventory.inventoryCurrent.Value.weaponSettings.Value;
                SetupView(firstWeaponSettings, firstWeaponView);
                
                // Any element other than the current one qualifies; with several others, only the
                // first is shown.
                GameEntity anotherWeapon = weaponsInventory.inventoryElements.Value.FirstOrDefault(x => x != weaponsInventory.inventoryCurrent.Value);
                if (anotherWeapon != null) {
                    secondWeaponSettings = anotherWeapon.weaponSettings.Value;
                    SetupView(secondWeaponSettings, secondWeaponView); 
                }
            }

            // A max count of 1 or less locks the second slot, and 2 or more unlocks it; this runs
            // even when there is no current weapon.
            bool isSlotLocked = weaponsInventory.inventoryMaxElementsCount.Value <= 1; 
            secondWeaponLockedView.SetSlotLocked(isSlotLocked);
        }

        private void SetupView(PlayerWeaponSettings settings, UiPlayerInfoWeaponView weaponView) {
            var settingsBase = settings.BaseSettings; 
            weaponView.SetupWeapon(settingsBase.ItemType, settingsBase.UiWeaponView, settingsBase.Icon, settingsBase.Rarity);
            // The element uses the weapon's detailed description, not the base description.
            weaponView.Setup(new ElementInfo(settingsBase.Name, settings.DetailedDescription, settingsBase.Rarity), playerId);
            weaponView.SetActive(true);
        } 
    }
}
