/*
 * Pause-menu element for one weapon slot that hosts a weapon view instantiated from a prefab,
 * keeps the weapon type, and shows a selection highlight in the visiting player's color.
 */
using UnityEngine;
using UnityEngine.UI;
using Velravex;

namespace Velravex.Ui {
    public class UiPlayerInfoWeaponView : UiPauseElement {
        
        [SerializeField]
        private Transform weaponHolder;

        [SerializeField]
        private Image selectionImage;

        [SerializeField]
        private GameObject rareEffectIndicator;
        
        private UiWeaponView weaponView;
        public PlayerWeaponType WeaponType { get; private set; }

        /// <summary>
        /// Each call replaces the hosted weapon view: the old instance is destroyed and a new one
        /// is cloned from the given prefab, then the highlight is hidden, the outline is turned off
        /// and the rare effect is shown only for Rare.
        /// </summary>
        public void SetupWeapon(PlayerWeaponType weaponType, UiWeaponView weaponViewPrefab, Sprite weaponIcon, Rarity rarity) {
            WeaponType = weaponType;
            
            if (weaponView != null) {
                Destroy(weaponView.gameObject);
            }

            weaponView = Instantiate(weaponViewPrefab, weaponHolder);
            selectionImage.gameObject.SetActive(false);
            weaponView.SetOutline(false);
            weaponView.Setup(weaponIcon); 
            rareEffectIndicator.SetActive(rarity == Rarity.Rare); 
        }

        public override void SetVisited(Color color) {
            base.SetVisited(color);
            selectionImage.gameObject.SetActive(true);
            selectionImage.color = color;
        }

        public override void SetNotVisited() {
            base.SetNotVisited();
            selectionImage.gameObject.SetActive(false);
        }
    }
}
