/*
 * Fills an image in proportion to hold progress and resets it to empty on enable; for example,
 * current 1.5 of max 3 gives a fill of 0.5.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiHoldableView : MonoBehaviour
    {
        [SerializeField] Image fillImage;

        void OnEnable()
        {
            fillImage.fillAmount = 0;
        }

        public virtual void RefreshProgress(float current, float max)
        {
            float progress = current / max;
            fillImage.fillAmount = progress;
        }
    }
}
