/*
 * Draws a cone-shaped pointer. The radius scales the view root uniformly, and the fill angle
 * drives a shader arc property through a per-renderer property block while turning the root away
 * from the facing direction.
 */
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    public class ConePointerView : DestroyableView, ICircleView
    {
        private static readonly int Arc1 = Shader.PropertyToID("_Arc1");

        [SerializeField] private Transform viewRoot;
        [SerializeField] private SpriteRenderer circleRenderer;

        private MaterialPropertyBlock propertyBlock;

        private void Start()
        {
            // SetFill writes into this block, so Start must have run before the first SetFill
            // call.
            propertyBlock = new MaterialPropertyBlock();
        }
        
        public void SetRadius(float radius)
        {
            viewRoot.localScale = radius * Vector2.one;
        }

        public void SetFill(float fillAngle, Vector2 facingDirection)
        {
            // The shader gets the complement of the fill angle: a fillAngle of 90 sets _Arc1 to
            // 270.
            propertyBlock.SetFloat(Arc1, 360 - fillAngle);
            // The facing direction is rotated about Z by minus half the fill angle before it
            // becomes the root's up; a fillAngle of 90 turns it 45 degrees clockwise.
            viewRoot.up = Quaternion.Euler(0, 0, -fillAngle / 2) * facingDirection;
            circleRenderer.SetPropertyBlock(propertyBlock);
        }

        public override void DoSpecialDestroy()
        {
            // Destroying this view only deactivates its GameObject.
            gameObject.SetActive(false);
        }

        public void Hide() { }

        public void Show() { }
    }
}
