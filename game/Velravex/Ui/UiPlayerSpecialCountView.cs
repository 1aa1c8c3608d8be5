/*
 * Shows a special's remaining count as text under a root object that can be hidden. Refresh writes
 * the text and plays a punch-scale tween only when the number shown changes, so repeated refreshes
 * with the same count stay still.
 */
using System;
using DG.Tweening;
using TMPro;
using UnityEngine;

namespace Velravex.Ui
{
    [Serializable]
    public class UiPlayerSpecialCountView
    {
        [SerializeField]
        private GameObject rootObject;
        
        [SerializeField]
        private TextMeshProUGUI countText;

        public void Assert()
        {
            
        }
        
        public void SetVisible(bool visible)
        {
            rootObject.SetActive(visible);
        }

        public void Refresh(int current, int max)
        {
            var countString = $"{current}";
            if (countText.text != countString)
            {
                countText.text = countString;
                countText.transform.DODefaultPunchScale(0.2f, 0.2f);
            }
        }
    }
}
