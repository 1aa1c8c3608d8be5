/*
 * Boss health bar widget: it starts hidden and transparent, fades in on Show, tweens its fill to
 * the ratio RefreshHealth receives, and shows an angry indicator. Hide fades the group out and
 * HideImmediate sets its alpha to zero; neither deactivates viewContainer.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiBossHudView : MonoBehaviour, IUiBasicView
    {
        [SerializeField] private float fadeTime = .7f;
        [SerializeField] private float hpChangeAnimateTime = .2f;

        [SerializeField] private GameObject viewContainer;
        [SerializeField] private CanvasGroup angryIndicator;
        [SerializeField] private CanvasGroup canvasGroup;
        [SerializeField] private Image progressBar;
        [SerializeField] private TextMeshProUGUI bossName;
        
        private bool isAngry;

        protected void Start()
        {
            viewContainer.SetActive(false);
            canvasGroup.alpha = 0f;
        }

        public void Show()
        {
            viewContainer.SetActive(true);
            // Forcing clears an indicator left over from the previous boss, even when isAngry
            // already reads false.
            SetAsAngry(false, true);
            // Skips the fade when the group is already fully visible.
            if (canvasGroup.alpha < 1f)
            {
                canvasGroup.DOFade(1, fadeTime);
            }
        }

        public void SetAsAngry(bool angry, bool force = false)
        {
            // The non-short-circuit | still acts only when the state changes or force is set.
            // Turning the indicator off snaps alpha to 0; turning it on fades over half a second.
            if (isAngry != angry | force)
            {
                if (!angry)
                {
                    angryIndicator.alpha = 0f;
                }
                else
                {
                    angryIndicator.DOFade(1, 0.5f);
                }

                isAngry = angry;
            }
        }

        public void HideImmediate()
        {
            canvasGroup.alpha = 0f;
        }

        public void Hide()
        {
            canvasGroup.DOFade(0f, fadeTime);
        }

        public void SetName(string displayName)
        {
            bossName.text = displayName;
        }

        public void RefreshHealth(float current, float max)
        {
            // Killing the running tween keeps quick successive hits from stacking tweens; for
            // example, 250 of 500 tweens the bar to 0.5.
            progressBar.DOKill();
            progressBar.DOFillAmount(current/max, hpChangeAnimateTime);
        }
    }
}
