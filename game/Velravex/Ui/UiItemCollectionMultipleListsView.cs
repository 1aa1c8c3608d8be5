/*
 * Holds the category columns in a horizontally scrolling container, treating each child of the
 * content rect as a navigable entry that can always be visited. Content and viewport sizes are
 * measured by width, and scrolling tweens the content's anchored X position with DOTween. On Start
 * it pads the layout so an entry can sit centered in the view.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Manages the overall place of the lists in the visited item collection. The places inside the lists are managed by
    /// UiCollectionColumnView.
    /// </summary>
    public class UiItemCollectionMultipleListsView : UiGridColumnView
    {
        [SerializeField] private LayoutGroup categoriesContainer;
        public override int ChildCount => contentRect.childCount;

        public override Transform GetChildAtIndex(int index)
        {
            return contentRect.GetChild(index);
        }

        public override bool CanVisitIndex(int i)
        {
            return true;
        }

        protected override float ContentSize => contentRect.rect.width;
        protected override float ViewportSize => viewportRect.rect.width;

        private void Start()
        {
            // Needs at least one child and assumes every entry shares the first child's width. For
            // example, a 1200-wide view and a 400-wide item give 400 padding on each side.
            float itemWidth = GetTransformWidth(contentRect.GetChild(0).transform);
            float viewWidth = GetTransformWidth(transform);

            categoriesContainer.padding.left = (int)((viewWidth - itemWidth) / 2);
            categoriesContainer.padding.right = (int)((viewWidth - itemWidth) / 2);
        }

        protected override void MoveToNewPosition(float newPosition, float scrollDuration)
        {
            contentRect.DOAnchorPosX(newPosition, scrollDuration);
        }

        private float GetTransformWidth(Transform t)
        {
            return ((RectTransform)t).rect.width;
        }
    }
}
