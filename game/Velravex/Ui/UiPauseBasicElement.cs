/*
 * Pause-menu element with an icon and a selection highlight; the highlight is hidden after Setup,
 * shown in the visiting player's color when visited, and hidden again when not visited.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui {
    public class UiPauseBasicElement : UiPauseElement {
        
        [SerializeField]
        private Image iconImage;

        [SerializeField]
        private Image selectionImage;

        public override void Setup(ElementInfo elementInfo, params int[] allowedPlayerIds) {
            base.Setup(elementInfo, allowedPlayerIds); 
            selectionImage.gameObject.SetActive(false); 
        }

        /// <summary>
        /// The icon is set apart from Setup, so presenters call this after Setup for each element.
        /// </summary>
        public void SetIcon(Sprite icon) {
            iconImage.sprite = icon; 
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
