/*
 * Drives the collection screen as a grid presenter over several category presenters, showing one
 * category at a time. Opening through the listener callback passes the category icons to the view,
 * sets up every category, takes input for the interacting player, hooks cancel to closing, and
 * jumps to the requested tab. Left and right target changes step the current index within bounds,
 * play a switch sound, and start the same coroutine. That coroutine waits a frame, resets the
 * pointer, scrolls the lists view and shows the current category. Grid columns and visited-item
 * refreshes are forwarded to the current category.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Velravex.Ui
{
    /// <summary>
    /// Presenter manager for the visited item collection. Manages multiple lists on the screen with different item groups
    /// and dynamically switches them.
    /// </summary>
    public class UiItemCollectionPresenter : UiGridManagementPresenter, IAnyUiItemCollectionListener
    {
        [SerializeField] private UiItemCollectionView collectionView;
        [SerializeField] private List<UiItemCollectionCategoryPresenter> categoryPresenters;
        [SoundGroupWrapper]
        [SerializeField] private string categorySwitchSound;

        /// <summary>
        /// Index into categoryPresenters. The left and right handlers keep it between 0 and Count -
        /// 1, while the opening tab index is used exactly as given.
        /// </summary>
        private int currentPresenterIndex;

        protected override string LockReason => "item-collection-screen";

        protected override void SetViewVisible(bool visible, bool instant = false)
        {
            if (visible)
                collectionView.Show();
            else
                collectionView.Hide(instant);
        }

        protected override List<UiGridColumnView> GetColumnViews()
        {
            return GetCurrentPresenter().GetColumnViews();
        }

        protected override void HandleChangeTargetLeft()
        {
            base.HandleChangeTargetLeft();
            // At the first category the base handler still runs, but no switch or sound happens.
            if (currentPresenterIndex > 0)
            {
                currentPresenterIndex--;
                StartCoroutine(GoToCurrentPresenter());
                AudioWrapper.PlaySound(categorySwitchSound);
            }
        }

        protected override void HandleChangeTargetRight()
        {
            base.HandleChangeTargetRight();
            if (currentPresenterIndex < categoryPresenters.Count - 1)
            {
                currentPresenterIndex++;
                StartCoroutine(GoToCurrentPresenter());
                AudioWrapper.PlaySound(categorySwitchSound);
            }
        }

        public void OnAnyUiItemCollection(global::UiEntity entity, int interactingPlayerId, int tabIndex)
        {
            collectionView.Init(categoryPresenters.Select(p => p.Icon).ToList());

            categoryPresenters.ForEach(p => p.Setup());

            Initialize(interactingPlayerId);
            // Added on each open and removed in CloseScreen. The pair must stay balanced, or one
            // cancel would invoke CloseScreen more than once.
            inputController.OnUiCancel += CloseScreen;
            currentPresenterIndex = tabIndex;

            StartCoroutine(GoToCurrentPresenter());
        }

        private UiItemCollectionCategoryPresenter GetCurrentPresenter()
        {
            return categoryPresenters[currentPresenterIndex];
        }

        private IEnumerator GoToCurrentPresenter()
        {
            // Defers the switch by one frame, so the pointer reset, scroll and show run on the
            // frame after the triggering call.
            yield return null;
            ResetPointer();
            collectionView.ScrollToIndex(currentPresenterIndex);
            GetCurrentPresenter().Show();
        }

        protected override void RegisterListeners()
        {
            base.RegisterListeners();
            CreateListener().AddAnyUiItemCollectionListener(this);
        }

        protected override void CloseScreen()
        {
            // Guards the unsubscribe so CloseScreen can also run when no input controller was
            // assigned.
            if (inputController != null)
            {
                inputController.OnUiCancel -= CloseScreen;
            }

            base.CloseScreen();
        }

        /// <summary>
        /// Clicking an item has no effect on this screen.
        /// </summary>
        protected override void HandleItemClicked(int columnIndex, int rowIndex)
        {
        }

        protected override void RefreshVisitedItem(int columnIndex, int rowIndex)
        {
            GetCurrentPresenter().RefreshVisitedItem(columnIndex, rowIndex);
        }
    }
}
