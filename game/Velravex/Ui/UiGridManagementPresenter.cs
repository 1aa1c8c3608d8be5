/*
 * Base for screens where one player moves a pointer over columns of items. Initialize shows the
 * view, locks game controls under LockReason, takes that player's UI input and wires the pointer
 * presenter's events to the abstract handlers. Closing, through TryToClose or the player's cancel
 * input, undoes those steps. Subclasses supply the column views, the view visibility and what
 * visiting or clicking an item does.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex.Ui
{
    public abstract class UiGridManagementPresenter : UiScreenPresenter
    {
        [SerializeField] private UiGridPointerPresenter pointerPresenter;

        [SoundGroupWrapper] [SerializeField] protected string assignSoundName;
        [SoundGroupWrapper] [SerializeField] protected string unassignSoundName;

        protected bool isOpen;
        protected IInputUiController inputController;

        protected override void Awake()
        {
            base.Awake();
            // Starts hidden, without animation.
            SetViewVisible(false, true);
        }

        protected void Initialize(int interactingPlayerId)
        {
            StateContext.analyticsService.Value.RefreshSponsorList();

            SetViewVisible(true);
            isOpen = true;

            DisableGameControlsForPlayers(LockReason);
            inputController = GetUiInputForPlayer(interactingPlayerId);

            // Dispose only drops the pointer's input bindings. The event handlers added below are
            // removed only in CloseScreen, so each Initialize must be followed by CloseScreen
            // before the next one, or the handlers run twice.
            pointerPresenter.Dispose();
            pointerPresenter.OnNewItemVisited += RefreshVisitedItem;
            pointerPresenter.OnItemClicked += HandleItemClicked;
            pointerPresenter.OnChangeTargetLeft += HandleChangeTargetLeft;
            pointerPresenter.OnChangeTargetRight += HandleChangeTargetRight;

            pointerPresenter.Setup(GetColumnViews(), interactingPlayerId);
            ResetPointer();

            RegisterScreenOpen();
        }

        protected void ResetPointer() => pointerPresenter.Reset(GetColumnViews());

        protected abstract void HandleItemClicked(int columnIndex, int rowIndex);

        protected abstract void RefreshVisitedItem(int columnIndex, int rowIndex);

        protected virtual void HandleChangeTargetLeft()
        {

        }

        protected virtual void HandleChangeTargetRight()
        {

        }

        /// <summary>
        /// Always closes and always reports success.
        /// </summary>
        public override void TryToClose(out bool closed)
        {
            CloseScreen();
            closed = true;
        }

        protected override void SetInteractable(bool interactable)
        {
            pointerPresenter.SetInteractable(interactable);

            // Removing before adding keeps the cancel handler subscribed at most once.
            // inputController is set only in Initialize, so this method and CloseScreen need
            // Initialize to have run first.
            ClearInputs();
            if (interactable)
                AssignInputs();
        }

        protected virtual void CloseScreen()
        {
            isOpen = false;
            pointerPresenter.Dispose();
            pointerPresenter.OnNewItemVisited -= RefreshVisitedItem;
            pointerPresenter.OnItemClicked -= HandleItemClicked;
            pointerPresenter.OnChangeTargetLeft -= HandleChangeTargetLeft;
            pointerPresenter.OnChangeTargetRight -= HandleChangeTargetRight;

            ClearInputs();
            SetViewVisible(false);
            EnableGameControlsForPlayers(LockReason);

            RegisterScreenClose();
        }

        private void AssignInputs()
        {
            // The cancel input closes the screen directly.
            inputController.OnUiCancel += CloseScreen;
        }

        private void ClearInputs()
        {
            inputController.OnUiCancel -= CloseScreen;
        }

        protected abstract void SetViewVisible(bool visible, bool instant = false);

        protected abstract List<UiGridColumnView> GetColumnViews();

        protected abstract string LockReason { get; }
    }
}
