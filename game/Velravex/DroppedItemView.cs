/*
 * Displays an item lying in the world. Setup fills the icon, outline, name, description and rarity
 * styling from an ItemViewData. AnimateToYPosition tweens the view down to a resting height and
 * then starts the idle animation, and SetFacingLeft mirrors the inner container. ItemViewData
 * carries these values and maps its rarity to a color through ColorHelper.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

namespace Velravex
{
    public class DroppedItemView : SpriteIconView
    {
        private static readonly int DO_IDLE_ANIMATION = Animator.StringToHash("doIdleAnimation");

        [SerializeField] private float weaponDropTime = 0.2f;
        [SerializeField] private SpriteRenderer outlineRenderer;
        [SerializeField] protected TextMeshProUGUI itemText;
        [SerializeField] protected TextMeshProUGUI itemType;
        [SerializeField] private TextMeshProUGUI itemDescriptionText;
        [SerializeField] private GameObject mainContainer;
        [SerializeField] private Animator animator;
        [SerializeField] private GameObject rareEffectIndicator;
        
        public void Setup(ItemViewData itemViewData)
        {
            Setup(itemViewData.icon);
            itemText.text = itemViewData.itemName;
            itemDescriptionText.text = itemViewData.itemDescription;
            itemText.color = itemViewData.GetRarityColor();
            
            // Only Rare shows the effect and every other rarity hides it, so a reused view never
            // keeps a stale indicator.
            rareEffectIndicator.SetActive(itemViewData.rarity == Rarity.Rare);
        }
        
        public override void Setup(Sprite icon)
        {
            base.Setup(icon);
            outlineRenderer.sprite = icon;
        }

        public void AnimateToYPosition(float yPos)
        {
            // Moves along world Y over weaponDropTime, and fires the idle trigger only once the
            // tween completes.
            transform.DOMoveY(yPos, weaponDropTime).OnComplete(DoIdleAnimation);
        }
        
        public void DoIdleAnimation()
        {
            animator.SetTrigger(DO_IDLE_ANIMATION);
        }

        public void SetFacingLeft(bool facingLeft)
        {
            // Each true call negates the container's x scale, so two calls flip it back, and false
            // leaves it as it is.
            if (facingLeft) SetFacingLeft(mainContainer.transform);
        }

        private void SetFacingLeft(Transform t)
        {
            var scale = t.localScale;
            scale.x *= -1;
            t.localScale = scale;
        }
    }

    public class ItemViewData
    {
        public Sprite icon;
        public string itemName;
        public string itemDescription;
        public Rarity rarity;

        public Color GetRarityColor()
        {
            return ColorHelper.GetColor(rarity);
        }
    }
}
