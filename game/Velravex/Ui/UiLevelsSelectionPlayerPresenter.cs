/*
 * Setup swaps in a new list of level views and input controller, unhooking the old controller
 * first, then places the marker on the view whose level matches the given index. Input events
 * drive MoveTo, which reparents the marker and raises OnNewLevelVisited. Confirm asks the shared
 * levels service whether the hovered level can be played before raising OnLevelConfirm. Input
 * stays unhooked after a confirm or cancel until Setup hooks it again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// The marker of the player choosing a level: it sits in the selection container of the level
    /// it hovers, moves to the previous level (left or up) or the next one (right or down), and
    /// reports confirming a playable level or cancelling. After a confirm or cancel it stops
    /// listening until the next Setup.
    /// </summary>
    public class UiLevelsSelectionPlayerPresenter : MonoBehaviour
    {
        private List<UiLevelsSelectionLevelView> levelViews = new List<UiLevelsSelectionLevelView>();
        private IInputUiController input;
        private int currentViewIndex;

        public event Action<int> OnNewLevelVisited;
        public event Action<int> OnLevelConfirm;
        public event Action OnCancel;

        /// <summary>
        /// Gives -1 when there are no views; otherwise it gives the hovered view's LevelIndex, not
        /// its position in the list.
        /// </summary>
        public int CurrentLevelIndex => levelViews.Count > 0 ? levelViews[currentViewIndex].LevelIndex : -1;

        public void Setup(List<UiLevelsSelectionLevelView> views, IInputUiController inputController, int currentLevelIndex)
        {
            // Unhooking the previous controller before replacing it keeps repeated Setup calls
            // from leaving old handlers attached, which would move the marker twice per press.
            UnregisterInput();
            levelViews = views;
            input = inputController;
            // FindIndex gives -1 when no view has the level, and Max turns that into the first
            // view: for views of levels 3, 4, 5 and currentLevelIndex 9, the marker starts on view
            // 0 (level 3).
            currentViewIndex = Mathf.Max(0, levelViews.FindIndex(v => v.LevelIndex == currentLevelIndex));
            RegisterInput();
            // Also raises OnNewLevelVisited for the starting level; with an empty list, index 0 is
            // out of range and nothing happens.
            MoveTo(currentViewIndex);
        }

        private void RegisterInput()
        {
            if (input == null)
            {
                return;
            }

            input.OnUiLeft += SelectPrevious;
            input.OnUiUp += SelectPrevious;
            input.OnUiRight += SelectNext;
            input.OnUiDown += SelectNext;
            input.OnUiConfirm += Confirm;
            input.OnUiCancel += Cancel;
        }

        private void UnregisterInput()
        {
            if (input == null)
            {
                return;
            }

            input.OnUiLeft -= SelectPrevious;
            input.OnUiUp -= SelectPrevious;
            input.OnUiRight -= SelectNext;
            input.OnUiDown -= SelectNext;
            input.OnUiConfirm -= Confirm;
            input.OnUiCancel -= Cancel;
        }

        private void SelectPrevious() => MoveTo(currentViewIndex - 1);

        private void SelectNext() => MoveTo(currentViewIndex + 1);

        private void MoveTo(int viewIndex)
        {
            // Steps past either end are ignored, so there is no wrap: SelectPrevious on view 0
            // leaves the marker where it is.
            if (viewIndex < 0 || viewIndex >= levelViews.Count)
            {
                return;
            }

            currentViewIndex = viewIndex;
            // Passing false and then zeroing the local position snaps the marker to the
            // container's origin, whatever its world position was.
            transform.SetParent(levelViews[viewIndex].SelectionContainer, false);
            transform.localPosition = Vector3.zero;
            OnNewLevelVisited?.Invoke(levelViews[viewIndex].LevelIndex);
        }

        private void Confirm()
        {
            if (levelViews.Count == 0)
            {
                return;
            }

            var levelIndex = levelViews[currentViewIndex].LevelIndex;
            // A level that cannot be played is ignored and input stays hooked, so the player can
            // keep moving.
            if (!Contexts.sharedInstance.state.levelsService.Value.CanBePlayed(levelIndex))
            {
                return;
            }

            UnregisterInput();
            OnLevelConfirm?.Invoke(levelIndex);
        }

        private void Cancel()
        {
            UnregisterInput();
            OnCancel?.Invoke();
        }
    }
}
