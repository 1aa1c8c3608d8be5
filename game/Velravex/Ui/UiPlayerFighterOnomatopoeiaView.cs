/*
 * Sometimes pops a random comic-text sprite at one of several spots. ShowOnomatopoeia rolls
 * against showProbability and picks a sprite and a spot. DoAnimation then scales the image up and
 * fades it out with DOTween, and the isShowing flag blocks new pops until the fade's completion
 * callback hides the image and clears the flag.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiPlayerFighterOnomatopoeiaView : MonoBehaviour
    {
        [SerializeField]
        private Image textImage;
        
        [SerializeField]
        private Sprite[] sprites;

        [SerializeField]
        private Transform[] spotsToShow;

        [SerializeField, Range(0, 1)]
        private float showProbability;

        /// <summary>
        /// True from the start of an animation until its fade completes; calls made meanwhile are
        /// dropped, not queued.
        /// </summary>
        private bool isShowing;

        private void Start()
        {
            textImage.gameObject.SetActive(false);
        }

        public void ShowOnomatopoeia()
        {
            if (isShowing)
            {
                return;
            }
            
            // Random.value lies in [0,1], so a probability of 1 always shows and 0 shows only on
            // an exact 0 roll.
            if (Random.value <= showProbability)
            {
                var spriteToUse = sprites[Random.Range(0, sprites.Length)];
                var position = spotsToShow[Random.Range(0, spotsToShow.Length)].position;
                DoAnimation(spriteToUse, position);
            }
        }

        private void DoAnimation(Sprite spriteToUse, Vector2 position)
        {
            isShowing = true;
            textImage.gameObject.SetActive(true);
            textImage.sprite = spriteToUse;
            textImage.transform.position = position;
            textImage.transform.localScale = Vector3.one * 0.8f;
            textImage.color = Color.white;

            textImage.transform.DOScale(Vector3.one, 0.4f)
                .SetEase(Ease.OutBack);

            textImage.DOFade(0, 0.3f)
                .SetDelay(0.2f)
                .OnComplete(() =>
                {
                    textImage.gameObject.SetActive(false);
                    isShowing = false;
                });
        }
    }
}
