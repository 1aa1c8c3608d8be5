/*
 * Switches between two exclusive labels, a ready text and a next-room text. Showing either label
 * hides the other, and a label punches in scale only when it goes from hidden to shown. Hiding a
 * label leaves the other one as it was.
 */
using System;
using DG.Tweening;
using TMPro;
using UnityEngine;

namespace Velravex.Ui
{
    [Serializable]
    public class UiPlayerSpecialInfoView
    {
        [SerializeField]
        private TextMeshProUGUI readyText;
        
        [SerializeField]
        private TextMeshProUGUI nextRoomText;

        public void Assert()
        {
        }

        public void SetReadyTextVisible(bool visible)
        {
            if (visible)
            {
                nextRoomText.gameObject.SetActive(false);
            }

            // activeSelf is read before the SetActive below, so the punch plays only on the
            // hidden-to-shown change and not on every call with true.
            if (visible && !readyText.gameObject.activeSelf)
            {
                readyText.transform.DODefaultPunchScale(0.2f, 0.2f);
            }
            
            readyText.gameObject.SetActive(visible);
        }
        
        public void SetNextRoomTextVisible(bool visible)
        {
            if (visible)
            {
                readyText.gameObject.SetActive(false);
            }
            if (visible && !nextRoomText.gameObject.activeSelf)
            {
                nextRoomText.transform.DODefaultPunchScale(0.2f, 0.2f);
            }
            
            nextRoomText.gameObject.SetActive(visible);
        }
    }
}
