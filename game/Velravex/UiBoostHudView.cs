using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex
{
    /// <summary>
    /// One active boost in the HUD: its icon and how many rooms it still lasts.
    /// </summary>
    public class UiBoostHudView : MonoBehaviour
    {
        [SerializeField] private Image icon;
        [SerializeField] private TextMeshProUGUI roomsLeftText;

        public bool IsShown { get; private set; }

        public void Setup(Sprite boostIcon, int roomsLeft)
        {
            icon.sprite = boostIcon;
            roomsLeftText.text = roomsLeft.ToString();
        }

        /// <summary>
        /// force skips the show animation.
        /// </summary>
        public void Show(bool force = false)
        {
            IsShown = true;
            gameObject.SetActive(true);
        }

        public void Hide(bool force = false)
        {
            IsShown = false;
            gameObject.SetActive(false);
        }
    }
}
