/*
 * Fades a sprite between opaque white and transparent white over 0.5 seconds. It starts
 * transparent in Awake.
 */
using DG.Tweening;
using UnityEngine;

namespace Velravex
{
    public class InvisibilityView : MonoBehaviour
    {
        [SerializeField] private SpriteRenderer invisibilityView;

        private void Awake()
        {
            invisibilityView.color = ColorExtensions.WHITE_TRANSPARENT;
        }

        public void SetVisible(bool visible)
        {
            var targetColor = visible ? Color.white : ColorExtensions.WHITE_TRANSPARENT;
            // Any running tween on the renderer is jumped to its end, without callbacks, before
            // the new fade starts.
            invisibilityView.DOComplete(false);
            invisibilityView.DOColor(targetColor, 0.5f);
        }
    }
}
