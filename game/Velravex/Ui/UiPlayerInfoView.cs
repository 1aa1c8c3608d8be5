/*
 * Shows a player's avatar and the name and description of a selected element, coloring the name by
 * its rarity.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Velravex.Ui {
    public class UiPlayerInfoView : MonoBehaviour {
        [SerializeField]
        private UiPlayerAvatarView playerAvatarView;
        
        [SerializeField]
        private TextMeshProUGUI nameText;
        
        [SerializeField]
        private TextMeshProUGUI descriptionText;
        
        public void RefreshAvatar(Sprite icon, Color color) {
            playerAvatarView.Refresh(icon, color);
        }
        
        public void RefreshInfo(ElementInfo elementInfo) {
            nameText.text = elementInfo.Name;   
            descriptionText.text = elementInfo.Description;
            // The name color comes from the element's rarity through ColorHelper.
            nameText.color = ColorHelper.GetColor(elementInfo.Rarity);
        }

        public void SetNoneInfo() {
            // Clears both texts but leaves the name color set by the last RefreshInfo.
            nameText.text = descriptionText.text = string.Empty;
        }
    }
}
