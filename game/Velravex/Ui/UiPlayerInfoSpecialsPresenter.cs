/*
 * Shows the player's current special item, if there is one, in a single pause element with its
 * name, description, rarity and icon.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex.Ui {
    public class UiPlayerInfoSpecialsPresenter
      : UiGameplayPausePanelPresenter {
        
        [SerializeField]
        private UiPauseBasicElement specialView;

        private SpecialItemSettings specialSettings;
        
        /// <summary>
        /// True only when the last Setup found a current special.
        /// </summary>
        public override bool HasAnyElement => specialSettings != null;
        public override UiPauseElement FirstElement => specialView;
        
        public override void Setup(GameEntity playerEntity) {
            int playerId = playerEntity.player.PlayerId; 
            GameEntity specialInventory = playerEntity.specialsInventory.Value;
            // Reset before the check so a player without a current special keeps no settings from
            // an earlier call.
            specialSettings = null;
            
            if (specialInventory.hasInventoryCurrent) {
                specialView.SetActive(true);
                specialSettings = specialInventory.inventoryCurrent.Value.specialsSettings.Value; 
                specialView.Setup(
                    new ElementInfo(specialSettings.BaseSettings.Name, specialSettings.BaseSettings.Description, specialSettings.BaseSettings.Rarity), 
                    playerId
                ); 
                specialView.SetIcon(specialSettings.BaseSettings.Icon); 
            } else {
                specialView.SetActive(false); 
            } 
        } 
    }
}
