/*
 * Shows a sprite on one renderer, and Setup is virtual so subclasses can apply it elsewhere too.
 */
using UnityEngine;

namespace Velravex
{
    public class SpriteIconView : MonoBehaviour
    {
        [SerializeField] private SpriteRenderer iconRenderer;

        public virtual void Setup(Sprite icon)
        {
            iconRenderer.sprite = icon;
        }
    }
}
