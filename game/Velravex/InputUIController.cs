/*
 * Turns Rewired action events for one player, or for the system player, into C# UI events. The
 * constructor binds handlers in AssignInputs. Each handler checks the lock-all flag, records this
 * controller's player id as the last controlling user in the UI context, and then raises its
 * event. Cancel goes through an InputHoldButton, so it arrives as an instant press or as hold
 * progress, depending on whether anyone is subscribed to OnUiCancelHold. The finalizer removes
 * most of the bound delegates.
 */
using System;
using Rewired;
using UnityEngine;
using Velravex.Utils;

namespace Velravex {
    public class InputUiController : IInputUiController {
        private readonly InputContext inputContext;
        private readonly UiEntity uiEntity;
        private readonly Player rewiredPlayer;
        /// <summary>
        /// -1 for the system-player instance; this is the value written as last controlling user
        /// and passed by OnUiTopButton.
        /// </summary>
        private readonly int playerId;
        /// <summary>
        /// Created in AssignInputs, which every constructor calls, so the cancel-hold accessors can
        /// use it.
        /// </summary>
        private InputHoldButton cancelHold;

        public event Action OnUiUp;

        public event Action OnUiDown;

        public event Action OnUiLeft;

        public event Action OnUiRight;

        public event Action OnUiConfirm;

        public event Action OnUiCancel;

        public event Action<float> OnUiCancelHold {
            // Adding a hold subscriber puts cancel into waiting mode: a tap under 0.2 fires
            // OnUiCancel on release instead of on press. It also discards any count in progress.
            add {
                cancelHold.SetWaitingForHold(true);
                cancelHold.Reset();
                onUiCancelHold += value;
            }
            remove {
                // Any removal turns waiting mode off, even if other hold subscribers remain.
                cancelHold.SetWaitingForHold(false);
                onUiCancelHold -= value;
            }
        }

        private event Action<float> onUiCancelHold;

        public event Action OnFight0;

        public event Action OnFight1;

        public event Action OnFight2;

        public event Action OnFight3;

        public event Action OnUiDiscord;

        public event Action OnUiSteam;

        public event Action OnChangeTargetLeft;

        public event Action OnChangeTargetRight;

        public event Action<int> OnUiTopButton;

        /// <summary>
        /// Read on every event, so locking takes effect at once for all instances.
        /// </summary>
        private bool IsInputAllowed => !inputContext.isInputLockAllInputs;

        /// <summary>
        /// InputController meant to be used as global input, basically just for TUI input.
        /// All buttons are bound to SystemPlayer.
        /// </summary>
        public InputUiController() {
            inputContext = Contexts.sharedInstance.input;
            rewiredPlayer = ReInput.players.SystemPlayer;
            playerId = -1;
            AssignInputs();
        }

        /// <summary>
        /// InputController meant to be used for normal input, 
        /// None of the buttons are bound to SystemPlayer.
        /// </summary>
        public InputUiController(int userId) {
            inputContext = Contexts.sharedInstance.input;
            rewiredPlayer = ReInput.players.GetPlayer(userId);
            playerId = userId;
            AssignInputs();
        }

        private void AssignInputs() {
            // Directions use ButtonRepeating, so holding one keeps firing; the numeric arguments
            // are Rewired action ids.
            rewiredPlayer.AddInputEventDelegate(FireOnUp, UpdateLoopType.Update, InputActionEventType.ButtonRepeating, 19);
            rewiredPlayer.AddInputEventDelegate(FireOnDown, UpdateLoopType.Update, InputActionEventType.ButtonRepeating, 20);
            rewiredPlayer.AddInputEventDelegate(FireOnLeft, UpdateLoopType.Update, InputActionEventType.ButtonRepeating, 14);
            rewiredPlayer.AddInputEventDelegate(FireOnRight, UpdateLoopType.Update, InputActionEventType.ButtonRepeating, 15);
            // These actions fire once per press.
            rewiredPlayer.AddInputEventDelegate(FireOnConfirm, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 10);
            rewiredPlayer.AddInputEventDelegate(FireOnFight0, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 25);
            rewiredPlayer.AddInputEventDelegate(FireOnFight1, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 26);
            rewiredPlayer.AddInputEventDelegate(FireOnFight2, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 27);
            rewiredPlayer.AddInputEventDelegate(FireOnFight3, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 28);
            rewiredPlayer.AddInputEventDelegate(FireOnDiscord, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 38);
            rewiredPlayer.AddInputEventDelegate(FireOnSteam, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 39);
            rewiredPlayer.AddInputEventDelegate(FireOnTopButton, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 32);
            rewiredPlayer.AddInputEventDelegate(FireOnOnChangeTargetLeft, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 34);
            rewiredPlayer.AddInputEventDelegate(FireOnOnChangeTargetRight, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, 35);
            
            // Cancel is not bound directly; InputHoldButton decides between press and hold.
            cancelHold = new InputHoldButton(rewiredPlayer, 11);
            cancelHold.OnHold += FireOnCancelHold;
            cancelHold.OnPress += FireOnCancel;
        }

        ~InputUiController() {
            // Unbinds the handlers bound in AssignInputs except those listed separately below.
            if(rewiredPlayer != null) {
                rewiredPlayer.RemoveInputEventDelegate(FireOnUp);
                rewiredPlayer.RemoveInputEventDelegate(FireOnDown);
                rewiredPlayer.RemoveInputEventDelegate(FireOnLeft);
                rewiredPlayer.RemoveInputEventDelegate(FireOnRight);
                rewiredPlayer.RemoveInputEventDelegate(FireOnConfirm);
                rewiredPlayer.RemoveInputEventDelegate(FireOnFight0);
                rewiredPlayer.RemoveInputEventDelegate(FireOnFight1);
                rewiredPlayer.RemoveInputEventDelegate(FireOnFight2);
                rewiredPlayer.RemoveInputEventDelegate(FireOnFight3);
                rewiredPlayer.RemoveInputEventDelegate(FireOnTopButton);
                rewiredPlayer.RemoveInputEventDelegate(FireOnOnChangeTargetLeft);
                rewiredPlayer.RemoveInputEventDelegate(FireOnOnChangeTargetRight);
            }
            if (cancelHold != null) {
                cancelHold.OnPress -= FireOnCancel;
                cancelHold.OnHold -= FireOnCancelHold;
            }
        }

        private void FireOnUp(InputActionEventData eventData) {
            InvokeIfAllowed(OnUiUp);
        }

        private void FireOnDown(InputActionEventData eventData) {
            InvokeIfAllowed(OnUiDown);
        }

        private void FireOnLeft(InputActionEventData eventData) {
            InvokeIfAllowed(OnUiLeft);
        }

        private void FireOnRight(InputActionEventData eventData) {
            InvokeIfAllowed(OnUiRight);
        }

        private void FireOnConfirm(InputActionEventData eventData) {
            InvokeIfAllowed(OnUiConfirm);
        }

        private void FireOnFight0(InputActionEventData eventData) {
            InvokeIfAllowed(OnFight0);
        }

        private void FireOnFight1(InputActionEventData eventData) {
            InvokeIfAllowed(OnFight1);
        }

        private void FireOnFight2(InputActionEventData eventData) {
            InvokeIfAllowed(OnFight2);
        }

        private void FireOnFight3(InputActionEventData eventData) {
            InvokeIfAllowed(OnFight3);
        }

        private void FireOnDiscord(InputActionEventData eventData) {
            InvokeIfAllowed(OnUiDiscord);
        }

        private void FireOnSteam(InputActionEventData eventData) {
            InvokeIfAllowed(OnUiSteam);
        }

        private void FireOnOnChangeTargetLeft(InputActionEventData eventData) {
            InvokeIfAllowed(OnChangeTargetLeft);
        }

        private void FireOnOnChangeTargetRight(InputActionEventData eventData) {
            InvokeIfAllowed(OnChangeTargetRight);
        }

        private void FireOnCancel() {
            InvokeIfAllowed(OnUiCancel);
        }

        private void FireOnCancelHold(float holdTime) {
            // Runs every frame while cancel is held, and once more with 0 on release, each time
            // updating the last controlling user.
            if (IsInputAllowed) {
                RefreshLastControlling();
                onUiCancelHold?.Invoke(holdTime);
            }
        }

        private void FireOnTopButton(InputActionEventData eventData) {
            if (IsInputAllowed) {
                RefreshLastControlling();
                // Passes playerId so subscribers know who pressed, -1 for the system-player
                // instance.
                OnUiTopButton?.Invoke(playerId);
            }
        }

        /// <summary>
        /// The last controlling user is updated even when the event has no subscribers.
        /// </summary>
        private void InvokeIfAllowed(Action actionToInvoke) {
            if (IsInputAllowed) {
                RefreshLastControlling();
                actionToInvoke?.Invoke();
            }
        }

        private void RefreshLastControlling() {
            var uiContext = Contexts.sharedInstance.ui;
            // Only writes when the UI unique entity exists; Replace overwrites the previous id.
            if (uiContext.isUi) {
                uiContext.uiEntity.ReplaceUiLastControllingUserId(playerId);
            }
        }
    }
}
