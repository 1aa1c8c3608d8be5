/*
 * Holds the rows of the room selection map, scrolls the rows container between them and draws the
 * connecting lines. CreateRow adds rows in order and records which one is active, and the
 * CurrentRowIndex property keeps the scroll position inside an allowed range while switching the
 * up and down arrows. Each scroll tweens the container so a chosen row lines up with the scroll
 * area. Hide plays a Spine animation that collapses the scroll on a named event and runs the
 * callback when an animation completes.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

namespace Velravex.Ui
{
    public class UiRoomSelectionView : MonoBehaviour
    {
        [SerializeField] private RectTransform rowsContainer;
        [SerializeField] private SkeletonGraphic hideSpine;
        [SpineEvent] [SerializeField] private string shutdownEvent;
        [SerializeField] private ScrollRect scroll;
        [SerializeField] private float scrollDuration = 0.3f;
        [SerializeField] private float lineOffset = 0.3f;
        [SerializeField] private UiRoomSelectionRowView rowViewPrefab;
        [SerializeField] private ScrollArrowsView scrollArrowsView;
        [SerializeField] private int minRowOffsetIndex = 3;

        private readonly List<UiRoomSelectionRowView> rows = new List<UiRoomSelectionRowView>();

        private int activeRowIndex;
        private int currentRowIndex;

        /// <summary>
        /// Clamps to the range from minRowOffsetIndex to rows.Count - 2: with 10 rows and a minimum
        /// of 3, setting 12 gives 8 and turns the down arrow off, and setting 1 gives 3 and turns
        /// the up arrow off.
        /// </summary>
        private int CurrentRowIndex
        {
            get => currentRowIndex;
            set
            {
                int newRowsCount = rows.Count - 2;
                
                currentRowIndex = Mathf.Clamp(value, minRowOffsetIndex, newRowsCount);
                scrollArrowsView.SetUpToUse(currentRowIndex > minRowOffsetIndex);
                scrollArrowsView.SetDownToUse(currentRowIndex < newRowsCount);
            }
        }

        /// <summary>
        /// Because the clamp cannot go below minRowOffsetIndex, an active row under that minimum
        /// counts as focused once the view rests at the minimum; with active row 1 and minimum 3,
        /// index 3 counts.
        /// </summary>
        public bool IsFocusedOnActiveRow => CurrentRowIndex == activeRowIndex || activeRowIndex < minRowOffsetIndex && CurrentRowIndex == minRowOffsetIndex;

        /// <summary>
        /// The callback runs from the Spine Complete event, not right away.
        /// </summary>
        public void Hide(Action callback)
        {
            hideSpine.enabled = true;

            hideSpine.AnimationState.Event += OnAnimationEvent;
            hideSpine.AnimationState.Complete += (x) =>
            {
                callback?.Invoke();
            };
        }

        private void OnAnimationEvent(Spine.TrackEntry trackentry, Spine.Event e)
        {
            if (e.Data.Name == shutdownEvent)
            {
                // Collapses the scroll area vertically in 0.1 seconds when the named Spine event
                // fires.
                scroll.transform.DOScaleY(0, 0.1f);
            }
        }

        public void SetupLine(UiLine line, UiRoomSelectionRoomPresenter currentNode, UiRoomSelectionRoomPresenter previousNode)
        {
            Vector3[] spacers = new Vector3[4];
            currentNode.LinePoint.GetWorldCorners(spacers);

            var currentLinePoint = currentNode.LinePoint.position;
            var previousLinePoint = previousNode.LinePoint.position;
            
            var offsetDir = previousLinePoint - currentLinePoint;
            // Both ends are pulled inward along the line by lineOffset of the distance: with
            // points 100 apart and lineOffset 0.3, each end moves 30, leaving a 40-long line
            // between the nodes.
            var distance = Vector2.Distance(currentLinePoint, previousLinePoint) * lineOffset;
            
            currentLinePoint += offsetDir.normalized * distance;
            previousLinePoint -= offsetDir.normalized * distance;

            line.Setup(currentLinePoint, previousLinePoint, previousNode, currentNode);
            // Lines into a visited node use the second color state.
            line.CurrentLineState = currentNode.IsVisited? 
                UiLine.LineState.Color2 : UiLine.LineState.Color;
            line.RefreshColor();
        }

        public UiRoomSelectionRowView CreateRow(bool active)
        {
            var newRow = Instantiate(rowViewPrefab, rowsContainer);
            if (active)
            {
                activeRowIndex = rows.Count;
                // Only the backing field is set here, so the clamp and the arrow updates do not
                // run until the first scroll.
                currentRowIndex = activeRowIndex;
            }
            rows.Add(newRow);
            return newRow;
        }

        public void ScrollToPrevious()
        {
            // Adding one moves toward higher row indices, and the setter clamps the result.
            CurrentRowIndex++;
            ScrollToRow(CurrentRowIndex);
        }

        public void ScrollToActive()
        {
            ScrollToRow(activeRowIndex);
        }
        
        public void ScrollToNext()
        {
            CurrentRowIndex--;
            ScrollToRow(CurrentRowIndex);
        }

        private void ScrollToRow(int rowIndex)
        {
            CurrentRowIndex = rowIndex;

            // The row just after the current index is the one lined up, clamped between
            // minRowOffsetIndex and the last row.
            var row = rows[Mathf.Clamp(CurrentRowIndex + 1, minRowOffsetIndex, rows.Count - 1)].transform;

            RectTransform currentRowContainer = scroll.transform as RectTransform;

            // The vertical gap between the container and the target row, both measured in the
            // scroll's local space, becomes the container's new anchored y.
            float difference = currentRowContainer.transform.InverseTransformPoint(rowsContainer.position).y - currentRowContainer.transform.InverseTransformPoint(row.position).y;

            rowsContainer.DOAnchorPosY(difference, scrollDuration);
        }
    }
}
