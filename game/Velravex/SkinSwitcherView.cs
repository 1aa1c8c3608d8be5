using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Lobby stand where a player picks a skin: shows who stands on it (id and colour), the switch
    /// arrow pressed last, and plays the confirmation before its callback.
    /// </summary>
    public class SkinSwitcherView : MonoBehaviour
    {
        [SerializeField] private Transform playerContainer;
        [SerializeField] private float confirmationDuration = 1f;

        public Transform PlayerContainer => playerContainer;
        public int PlayerId { get; private set; } = -1;
        public Color PlayerColor { get; private set; }
        public LeftRightDirection SwitchDirection { get; private set; }
        public bool IsConfirming { get; private set; }
        public bool IsConfirmed { get; private set; }

        public void SetPlayerAdded(int playerId, Color playerColor)
        {
            PlayerId = playerId;
            PlayerColor = playerColor;
            IsConfirmed = false;
            SwitchDirection = LeftRightDirection.NONE;
        }

        /// <summary>
        /// The stand is empty again.
        /// </summary>
        public void SetDisabled()
        {
            PlayerId = -1;
            IsConfirming = false;
            IsConfirmed = false;
            SwitchDirection = LeftRightDirection.NONE;
        }

        public void ShowSwitchDirection(LeftRightDirection direction)
        {
            SwitchDirection = direction;
        }

        /// <summary>
        /// Only a stand with a player that is not already confirming can confirm.
        /// </summary>
        public bool CanBeConfirmed() => PlayerId >= 0 && !IsConfirming;

        public void DoConfirmation(Action onConfirmed)
        {
            IsConfirming = true;
            SwitchDirection = LeftRightDirection.NONE;
            DelayHelper.CreateDelayedAction(() =>
            {
                IsConfirming = false;
                IsConfirmed = true;
                onConfirmed?.Invoke();
            }, confirmationDuration);
        }
    }
}
