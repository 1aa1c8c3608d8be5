/*
 * Turns one Rewired button action into press and hold events. A just-press starts the hold count
 * and, unless the button is waiting for a hold, fires OnPress at once. While the button is held,
 * unscaled time builds up and is reported through OnHold each frame. On release, a waiting button
 * fires OnPress only for a short tap, then the count resets to 0 and is reported once more.
 */
using System;
using Rewired;
using UnityEngine;

namespace Velravex {
    public class InputHoldButton {
        public event Action OnPress;

        public event Action<float> OnHold;

        private Player player;
        private float holdTime = 0;
        /// <summary>
        /// Gates counting, so after Reset a press already in progress adds no time until the next
        /// just-press.
        /// </summary>
        private bool canCountTime;
        private bool isWaitingForHold = false;

        public InputHoldButton(Player rewiredPlayer, int action) {
            player = rewiredPlayer;
            rewiredPlayer.AddInputEventDelegate(HandleJustPressed, UpdateLoopType.Update, InputActionEventType.ButtonJustPressed, action);
            rewiredPlayer.AddInputEventDelegate(UpdateHoldTime, UpdateLoopType.Update, InputActionEventType.ButtonPressed, action);
            rewiredPlayer.AddInputEventDelegate(ResetHoldTime, UpdateLoopType.Update, InputActionEventType.ButtonJustReleased, action);
        }

        public void Reset() {
            canCountTime = false;
            holdTime = 0;
        }

        public void SetWaitingForHold(bool waitingForHold) {
            isWaitingForHold = waitingForHold;
        }

        private void HandleJustPressed(InputActionEventData obj) {
            canCountTime = true;
            if (!isWaitingForHold)
                OnPress?.Invoke();
        }

        private void UpdateHoldTime(InputActionEventData eventData) {
            if (!canCountTime)
                return;
            // Unscaled time keeps counting when time scale is 0; at 60 fps each frame adds about
            // 0.0167, so 0.2 is reached after about 12 frames.
            holdTime += Time.unscaledDeltaTime;
            OnHold?.Invoke(holdTime);
        }

        private void ResetHoldTime(InputActionEventData eventData) {
            // Example in waiting mode: released at 0.15 fires OnPress as a tap, released at 0.5
            // does not.
            if (isWaitingForHold && canCountTime && holdTime < 0.2f)
                OnPress?.Invoke();
            canCountTime = false;
            holdTime = 0;
            // Reporting 0 tells hold listeners the hold has ended.
            OnHold?.Invoke(holdTime);
        }

        ~InputHoldButton() {
            if (player != null) {
                player.RemoveInputEventDelegate(UpdateHoldTime);
                player.RemoveInputEventDelegate(ResetHoldTime);
            }
        }
    }
}
