/*
 * Special-item pause element that also shows a rarity indicator, active only when the element's
 * rarity is Rare and hidden for every other rarity.
 */
using UnityEngine;
using UnityEngine.UI;
using Velravex;

namespace Velravex.Ui {
    public class UiPlayerInfoSpecialView : UiPauseBasicElement {
        
        [SerializeField] 
        private GameObject rarityIndicator; 
        
        public override void Setup(ElementInfo elementInfo, params int[] allowedPlayerIds) {
            base.Setup(elementInfo, allowedPlayerIds);
            rarityIndicator.SetActive(elementInfo.Rarity == Rarity.Rare); 
        } 
    } 
}
