/*
 * Rebuilds one player's weapon slots on each weapons event for that player. It destroys the
 * previous slot views, then spawns the current weapon's own view prefab in the current holder,
 * white and with an outline. When the inventory holds more than one weapon, it also spawns the
 * weapon after it in the list in the next holder, grey and without an outline.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiPlayerWeaponsPresenter : UiPresenter
        , IAnyUiPlayerWeaponsListener
    {
        [SerializeField]
        private UiPlayerWeaponsView weaponsView;

        private int playerId = -1;

        /// <summary>
        /// These are the two spawned views this presenter owns; ClearPreviousViews destroys them
        /// before each rebuild, so instances do not pile up in the holders.
        /// </summary>
        private UiWeaponView currentWeaponView;
        private UiWeaponView nextWeaponView;

        protected override void Awake()
        {
            CreateListener()
                .AddAnyUiPlayerWeaponsListener(this);
        }

        public void Setup(GameEntity playerEntity)
        {
            playerId= playerEntity.player.PlayerId;
            Refresh(playerEntity);
        }
        
        public void OnAnyUiPlayerWeapons(UiEntity entity, GameEntity playerEntity)
        {
            Refresh(playerEntity);
        }

        private void Refresh(GameEntity playerEntity)
        {
            if (playerEntity.player.PlayerId != playerId)
            {
                return;
            }
            // Clearing comes before the inventory is read, so an inventory with no current weapon
            // leaves both holders empty.
            ClearPreviousViews();

            var inventory = playerEntity.weaponsInventory.Value;
            SetWeapons(inventory);
        }

        private void ClearPreviousViews()
        {
            if (currentWeaponView != null)
            {
                Destroy(currentWeaponView.gameObject);
                currentWeaponView = null;
            }
            if (nextWeaponView != null)
            {
                Destroy(nextWeaponView.gameObject);
                nextWeaponView = null;
            }
        }

        private void SetWeapons(GameEntity inventory)
        {
            if (inventory.hasInventoryCurrent)
            {
                var currentWeapon = inventory.inventoryCurrent.Value.weaponSettings.Value;
                currentWeaponView = Instantiate(
                    currentWeapon.BaseSettings.UiWeaponView, 
                    weaponsView.CurrentWeaponHolder, 
                    false);
                
                currentWeaponView.Setup(currentWeapon.BaseSettings.Icon);
                currentWeaponView.SetColor(Color.white);
                currentWeaponView.SetOutline(true);

                var weaponsEntities = inventory.inventoryElements.Value;
                if (weaponsEntities.Count > 1)
                {
                    // The current entry is found by matching weapon settings, so the first entry
                    // with those settings is taken; if none matches, FindIndex gives -1 and the
                    // next index becomes 0.
                    var indexOfCurrent = weaponsEntities.FindIndex(w => w.weaponSettings.Value == currentWeapon);
                    // Wraps around: with 3 weapons and the current one at index 2, the next weapon
                    // shown is at index 0.
                    var indexOfNext = indexOfCurrent == weaponsEntities.Count - 1
                        ? 0
                        : indexOfCurrent + 1;
                    var nextWeaponEntity = weaponsEntities[indexOfNext];
                    var nextWeapon = nextWeaponEntity.weaponSettings.Value;
                
                    nextWeaponView = Instantiate(
                        nextWeapon.BaseSettings.UiWeaponView, 
                        weaponsView.NextWeaponHolder, 
                        false);
                    nextWeaponView.Setup(nextWeapon.BaseSettings.Icon);
                    nextWeaponView.SetColor(Color.gray);
                    nextWeaponView.SetOutline(false);
                }
            }
        }
    }
}
