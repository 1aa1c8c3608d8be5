using System;
using System.Collections;
using TMPro;
using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// One fame statistic on the run end screen. Its text counts up from zero to the stat's fame,
    /// reporting each step (TextFameAdded) so the fame bar fills with it; when done it reports the
    /// index of the next stat to animate (TextFameEnded).
    /// </summary>
    public class UiRunEndStatView : MonoBehaviour
    {
        [SerializeField] private GameplayStatisticsType statType;
        [SerializeField] private TextMeshProUGUI valueText;
        [SerializeField] private float animationDuration = 1f;
        [SerializeField] private int nextStatIndex;

        private Coroutine textAnimation;

        public event Action<float> TextFameAdded;
        public event Action<int> TextFameEnded;

        public GameplayStatisticsType StatType => statType;
        /// <summary>
        /// Fame this stat adds to the bar.
        /// </summary>
        public float StatFameStat { get; protected set; }

        public void Setup(int value)
        {
            StatFameStat = value;
            SetText(0f);
        }

        public void StartTextAnimation()
        {
            textAnimation = StartCoroutine(AnimateText());
        }

        /// <summary>
        /// Shows the final value at once; no events are raised.
        /// </summary>
        public void SkipAnimations()
        {
            if (textAnimation != null)
            {
                StopCoroutine(textAnimation);
                textAnimation = null;
            }

            SetText(StatFameStat);
        }

        private IEnumerator AnimateText()
        {
            var shown = 0f;
            var elapsed = 0f;
            while (shown < StatFameStat)
            {
                elapsed += Time.deltaTime;
                var target = animationDuration > 0f ? StatFameStat * Mathf.Clamp01(elapsed / animationDuration) : StatFameStat;
                if (target > shown)
                {
                    TextFameAdded?.Invoke(target - shown);
                    shown = target;
                    SetText(shown);
                }

                if (shown < StatFameStat)
                {
                    yield return null;
                }
            }

            textAnimation = null;
            TextFameEnded?.Invoke(nextStatIndex);
        }

        private void SetText(float value)
        {
            if (valueText != null)
            {
                valueText.text = value.ToString("0");
            }
        }
    }
}
