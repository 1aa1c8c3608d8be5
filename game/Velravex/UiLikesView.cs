/*
 * Writes the likes number into a text label and plays a scale punch on it.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

namespace Velravex {
    public class UiLikesView : MonoBehaviour {
        [SerializeField] private TextMeshProUGUI text;
        [SerializeField] private float punchScale = 1.2f;
        [SerializeField] private float punchDuration = 0.2f;
        
        public void UpdateLikesCount(int value) {
            text.text = value.ToString();
            // Finishes any running punch first so rapid updates restart from the final scale
            // instead of stacking.
            text.transform.DOComplete();
            text.transform.DOPunchScale(Vector3.one * punchScale, punchDuration, 10, 1f);
        }
    }
}
