/*
 * Shows a change in likes as a signed number with a gained or lost effect.
 */
using TMPro;
using UnityEngine;

namespace Velravex
{
    public class LikeChangedAmountView : MonoBehaviour
    {
        [SerializeField] private GameObject gainedEffect;
        [SerializeField] private GameObject lostEffect;
        
        [SerializeField] private TextMeshPro gainedAmountText;
        [SerializeField] private TextMeshPro lostAmountText;

        public void SetLikesCount(int targetNumberOfLikes)
        {
            lostAmountText.text = gainedAmountText.text = targetNumberOfLikes.ToString();
            // A positive count shows only the gained effect, a negative one only the lost effect,
            // and zero shows neither; both texts show the same signed number, such as -3.
            gainedEffect.SetActive(targetNumberOfLikes > 0);
            lostEffect.SetActive(targetNumberOfLikes < 0);
        }
    }
}
