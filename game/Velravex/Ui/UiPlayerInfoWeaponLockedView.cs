/*
 * Shows a lock image when a weapon slot is locked; the image is hidden from Awake until
 * SetSlotLocked is called.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex.Ui {
    public class UiPlayerInfoWeaponLockedView
      : MonoBehaviour {

        [SerializeField]
        private UnityEngine.UI.Image lockedImage;

        private void Awake() {
            lockedImage.gameObject.SetActive(false); 
        }

        public void SetSlotLocked(bool locked) {
            lockedImage.gameObject.SetActive(locked); 
        }
    }
}
