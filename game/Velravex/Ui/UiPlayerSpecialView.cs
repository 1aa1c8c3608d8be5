/*
 * Groups a player's special-ability HUD element and forwards refresh calls to its cooldown, count
 * and info sub-views. The icon image is set directly, and the whole element is toggled by
 * activating the object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiPlayerSpecialView : MonoBehaviour
    {
        [SerializeField] private Image iconImage;
        [SerializeField] private UiPlayerSpecialCooldownView cooldownView;
        [SerializeField] private UiPlayerSpecialCountView countView;
        [SerializeField] private UiPlayerSpecialInfoView infoView;

        private void Awake()
        {
            // Each sub-view reference is passed through Assert on Awake, before any refresh can
            // use it.
            cooldownView.Assert();
            countView.Assert();
            infoView.Assert();
        }

        public void Show() => gameObject.SetActive(true);

        public void Hide() => gameObject.SetActive(false);

        public void SetIcon(Sprite icon) => iconImage.sprite = icon;

        /// <summary>
        /// The cooldown display and the ready text are updated together on every cooldown tick.
        /// </summary>
        public void RefreshCooldown(bool isReady, float current, float max)
        {
            cooldownView.Refresh(current, max);
            infoView.SetReadyTextVisible(isReady);
        }

        public void SetCountVisible(bool visible) => countView.SetVisible(visible);

        public void RefreshCount(int left, int max) => countView.Refresh(left, max);

        public void RefreshRoomsCooldown(bool isReady, int current, int max)
        {
            // Only isReady decides which of the two info texts shows. When ready, the next-room
            // text is hidden and the method returns early.
            if (isReady)
            {
                infoView.SetReadyTextVisible(true);
                infoView.SetNextRoomTextVisible(false);
                return;
            }

            // The next-room text is turned on here, and the ready text is hidden.
            infoView.SetReadyTextVisible(false);
            infoView.SetNextRoomTextVisible(true);
        }
    }
}
