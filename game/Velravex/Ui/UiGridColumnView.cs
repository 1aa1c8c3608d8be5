/*
 * Scrolls a vertical column of UI items so that the visited row stays in view. Subclasses supply
 * the children and decide which rows may be visited, and they may override how the scroll is
 * animated or measured.
 */
using DG.Tweening;
using UnityEngine;

namespace Velravex.Ui
{
    public abstract class UiGridColumnView : MonoBehaviour
    {
        [SerializeField] protected RectTransform viewportRect;
        [SerializeField] protected RectTransform contentRect;

        [SerializeField] private float scrollDuration;
        [SerializeField] private int topRowIndex;
        [SerializeField] private float initialJump;
        [SerializeField] private float regularJump;

        public abstract int ChildCount { get; }

        public abstract Transform GetChildAtIndex(int index);

        public abstract bool CanVisitIndex(int i);

        public void SetCurrentlyVisitingRow(int rowIndex)
        {
            float newPosition;

            // Rows up to topRowIndex need no scroll. Beyond it, the first row adds initialJump and
            // each later row adds regularJump, and the total is negated: with topRowIndex 2,
            // initialJump 150 and regularJump 100, row 5 gives -(150 + 2×100) = -350.
            if (rowIndex <= topRowIndex)
                newPosition = 0;
            else
            {
                int rowDifference = rowIndex - topRowIndex;
                newPosition = initialJump;
                newPosition += (rowDifference - 1) * regularJump;
                newPosition *= -1;
            }

            // Kept between the lowest allowed position and 0. With content 800 high in a 500
            // viewport the floor is -300, so -350 becomes -300.
            newPosition = Mathf.Clamp(newPosition, GetContentMinPosition(), 0);
            MoveToNewPosition(newPosition, scrollDuration);
        }

        protected virtual void MoveToNewPosition(float newPosition, float scrollDuration)
        {
            contentRect.DOAnchorPosY(newPosition, scrollDuration);
        }

        private float GetContentMinPosition()
        {
            // When the content fits in the viewport, 0 is the only allowed position.
            if (ContentSize <= ViewportSize)
                return 0;

            return -(ContentSize - ViewportSize);
        }

        protected virtual float ContentSize => contentRect.rect.height;

        protected virtual float ViewportSize => viewportRect.rect.height;
    }
}
