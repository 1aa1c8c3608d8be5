/*
 * Tracks a selection cursor over a grid of column views for one player's UI input. Directional
 * input moves the column and row indexes, and each move is checked against the grid ranges and the
 * target column's CanVisitIndex. An accepted move raises OnNewItemVisited and plays a highlight
 * sound. Confirm raises OnItemClicked with the current indexes, and the change-target inputs are
 * forwarded as their own events. Setup must run before any input arrives, because the handlers
 * read columnViews.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiGridPointerPresenter : UiPresenter
    {
        /// <summary>
        /// Decides where the cursor starts and which neighbouring row the up-arrow checks.
        /// </summary>
        public enum ItemOrder
        {
            ASCENDING,
            DESCENDING
        }

        [SerializeField] private ItemOrder itemOrder;
        [SerializeField] private GameObject arrowUpActive;
        [SerializeField] private GameObject arrowUpInactive;
        [SoundGroupWrapper] [SerializeField] private string highlightSoundName;

        public Action<int, int> OnNewItemVisited;
        public Action<int, int> OnItemClicked;
        public Action OnChangeTargetLeft;
        public Action OnChangeTargetRight;

        private List<UiGridColumnView> columnViews;
        private IInputUiController input;
        private int visitingColumnIndex;
        private int visitingRowIndex;

        public void Setup(List<UiGridColumnView> columnViews, int playerId)
        {
            // Dropping any earlier bindings first keeps each handler subscribed once when Setup is
            // called again.
            Dispose();

            input = GetUiInputForPlayer(playerId);
            AssignInputs();

            Reset(columnViews);
        }

        public void SetInteractable(bool interactable)
        {
            ClearInputs();
            if (interactable)
                AssignInputs();
        }

        public void Reset(List<UiGridColumnView> columnViews)
        {
            this.columnViews = columnViews;
            visitingColumnIndex = 0;
            // ASCENDING starts at row 0, and DESCENDING starts at the last row of column 0 (its
            // ChildCount - 1).
            visitingRowIndex = itemOrder == ItemOrder.ASCENDING ? 0 : GetMaxColumnIndex();


            // The first item is reported one frame later, with setViewInstant true, so listeners
            // receive it but no highlight sound plays.
            StartCoroutine(NotifyBonusVisitedDelayed());
        }
        
        private IEnumerator NotifyBonusVisitedDelayed()
        {
            yield return null;
            NotifyBonusVisited(true);
            RefreshUpArrow();
        }

        private void AssignInputs()
        {
            input.OnUiLeft += GoToPrevColumn;
            input.OnUiRight += GoToNextColumn;
            // Up input raises the row index and down input lowers it, whatever the item order.
            input.OnUiUp += GoToNextRow;
            input.OnUiDown += GoToPrevRow;
            input.OnUiConfirm += UiConfirmItem;

            input.OnChangeTargetLeft += UiChangeTargetLeft;
            input.OnChangeTargetRight += UiChangeTargetRight;
        }

        private void ClearInputs()
        {
            if (input != null)
            {
                input.OnUiLeft -= GoToPrevColumn;
                input.OnUiRight -= GoToNextColumn;
                input.OnUiUp -= GoToNextRow;
                input.OnUiDown -= GoToPrevRow;
                input.OnUiConfirm -= UiConfirmItem;

                input.OnChangeTargetLeft -= UiChangeTargetLeft;
                input.OnChangeTargetRight -= UiChangeTargetRight;
            }
        }

        public void Dispose()
        {
            ClearInputs();
        }

        private void UiConfirmItem()
        {
            OnItemClicked?.Invoke(visitingColumnIndex, visitingRowIndex);
        }

        private void UiChangeTargetLeft()
        {
            OnChangeTargetLeft?.Invoke();
        }

        private void UiChangeTargetRight()
        {
            OnChangeTargetRight?.Invoke();
        }

        private void GoToNextRow()
        {
            int nextRow = visitingRowIndex + 1;

            if (CanVisit(nextRow, visitingColumnIndex))
            {
                visitingRowIndex++;
                NotifyBonusVisited();
            }

            RefreshUpArrow();
        }

        private void GoToPrevRow()
        {
            int prevRow = visitingRowIndex - 1;

            if (CanVisit(prevRow, visitingColumnIndex))
            {
                visitingRowIndex--;
                NotifyBonusVisited();
            }

            RefreshUpArrow();
        }

        private void RefreshUpArrow()
        {
            // ASCENDING checks index + 1 and DESCENDING checks index - 1. The active arrow shows
            // only when that row can be visited.
            int rowIndex = itemOrder == ItemOrder.ASCENDING ? visitingRowIndex + 1 : visitingRowIndex - 1;
            bool canVisit = CanVisit(rowIndex, visitingColumnIndex);
            arrowUpActive.SetActive(canVisit);
            arrowUpInactive.SetActive(!canVisit);
        }

        private void GoToNextColumn()
        {
            int nextColumn = visitingColumnIndex + 1;

            if (CanVisit(visitingRowIndex, nextColumn))
            {
                visitingColumnIndex++;
                // The row is clamped to the new column's last index, so row 4 moving into a column
                // of three children becomes row 2.
                visitingRowIndex = Mathf.Clamp(visitingRowIndex, 0, GetMaxColumnIndex());
                NotifyBonusVisited();
            }
        }

        private void GoToPrevColumn()
        {
            int prevColumn = visitingColumnIndex - 1;

            if (prevColumn >= 0 && CanVisit(visitingRowIndex, prevColumn))
            {
                visitingColumnIndex--;
                visitingRowIndex = Mathf.Clamp(visitingRowIndex, 0, GetMaxColumnIndex());
                NotifyBonusVisited();
            }
        }

        private bool CanVisit(int rowIndex, int columnIndex)
        {
            // A move is allowed only if the row lies between 0 and the current column's last
            // index, the column index lies within the list, and that column's CanVisitIndex
            // accepts the row.
            bool inRange = (rowIndex >= 0) && (rowIndex <= GetMaxColumnIndex()) && (columnIndex >= 0) && (columnIndex <= columnViews.MaxIndex());
            return inRange && columnViews[columnIndex].CanVisitIndex(rowIndex);
        }

        private void NotifyBonusVisited(bool setViewInstant = false)
        {
            Transform cardTransform = columnViews[visitingColumnIndex].GetChildAtIndex(visitingRowIndex);
            OnNewItemVisited?.Invoke(visitingColumnIndex, visitingRowIndex);
            if (setViewInstant == false)
            {
                AudioWrapper.PlaySound(highlightSoundName);
            }
        }

        private int GetMaxColumnIndex()
        {
            // Returns the last row index of the column currently being visited, which is one less
            // than its ChildCount.
            return columnViews[visitingColumnIndex].ChildCount - 1;
        }
    }
}
