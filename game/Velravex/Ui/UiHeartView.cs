/*
 * Shows one heart slot as two halves over a background: SetAmount fills 0, 1 or 2 halves, and
 * SetHalfHeart hides the right background half when the slot stands for a single point.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiHeartView : MonoBehaviour
    {
        [SerializeField]
        private Image rightBgHalf;
        
        [SerializeField]
        private Image leftHalf;

        [SerializeField]
        private Image rightHalf;

        private void Awake()
        {
            rightBgHalf.gameObject.SetActive(true);
        }

        public void SetAmount(int amount)
        {
            leftHalf.gameObject.SetActive(amount >= 1);
            rightHalf.gameObject.SetActive(amount >= 2);
        }

        public void SetHalfHeart(bool isHalfHeart)
        {
            rightBgHalf.gameObject.SetActive(!isHalfHeart);
        }
    }
}
