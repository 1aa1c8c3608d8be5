/*
 * Drives a HUD progress bar for a room counter: Show fades it in, shows the icon for the reward
 * type and resets the bar to full. UpdateCounter turns a value within a range into a 0–1 fraction,
 * then animates both the fill and a slider point towards it. Show must run before UpdateCounter,
 * because it caches the bar width that positions the point. Hide only fades the group out.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiRoomCounterHudView : MonoBehaviour
    {
        [SerializeField]
        private CanvasGroup canvasGroup;

        [SerializeField]
        private Image progressImage;

        [SerializeField]
        private TextMeshProUGUI currentAmountText;

        [SerializeField]
        private RectTransform progressBarRect;

        [SerializeField]
        private RectTransform sliderPoint;

        [SerializeField]
        private GameObject fameIcon;

        [SerializeField]
        private GameObject likeIcon;

        [SerializeField]
        private float moveBarDuration;

        [SerializeField]
        private float fadeAnimationDuration;

        /// <summary>
        /// Pixel width of the bar, read in Show; it stays 0 until then.
        /// </summary>
        private float progressWidth;


        private Tweener changeAmountTweener;

        private Tweener movePointerTweener;

        /// <summary>
        /// Unity
        /// </summary>
        private void Start()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Инициализация и отображение
        /// </summary>
        /// <param name="rewardType"></param>
        public void Show(CounterCurrencyReward rewardType)
        {
            canvasGroup.alpha = 0f;
            gameObject.SetActive(true);

            canvasGroup.DOFade(1, fadeAnimationDuration);

            fameIcon.SetActive(rewardType == CounterCurrencyReward.FAME);
            likeIcon.SetActive(rewardType == CounterCurrencyReward.LIKE);
            currentAmountText.text = string.Empty;

            // Read on each Show, so a resized bar is picked up before the next update.
            progressWidth = progressBarRect.rect.width;
            progressImage.fillAmount = 1;
        }

        /// <summary>
        /// Изменить значение прогресс бара
        /// </summary>
        /// <param name="min">Минимум</param>
        /// <param name="max">Максимум</param>
        /// <param name="current">Текущее значение</param>
        public void UpdateCounter(int min, int max, int current)
        {
            // InverseLerp clamps to 0–1, so out-of-range values pin to an end. For example, min 0,
            // max 10 and current 5 give 0.5.
            var targetProgressCount = Mathf.InverseLerp(min, max, current);
            var fillAmount = progressImage.fillAmount;
            currentAmountText.text = current.ToString();

            // Killing the running tween stops an older update from fighting the new target.
            movePointerTweener?.Kill();
            // With the 0.5 example and a 200-pixel bar, the point moves to x = 100.
            movePointerTweener = sliderPoint.DOAnchorPosX(progressWidth * targetProgressCount, moveBarDuration);

            changeAmountTweener?.Kill();
            // Starts from the fill shown right now, so an interrupted tween continues without a
            // jump.
            changeAmountTweener = DOVirtual.Float(fillAmount, targetProgressCount, moveBarDuration, t =>
            {
                progressImage.fillAmount = t;
            });
        }

        /// <summary>
        /// Скрыть элемент
        /// </summary>
        public void Hide()
        {
            // The object stays active at zero alpha; Show resets alpha and activates it again.
            canvasGroup.DOFade(0, fadeAnimationDuration);
        }
    }
}
