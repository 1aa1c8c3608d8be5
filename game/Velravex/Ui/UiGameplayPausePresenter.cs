/*
 * Pause screen used during gameplay: holding cancel fills the return progress, and once holdTime
 * reaches 1 the game is unpaused and a return-to-lobby request is created.
 */
using UnityEngine;
using SYMETRO.HardData.implementation.Helpers;

namespace Velravex.Ui {
    public class UiGameplayPausePresenter
      : UiPausePresenter {

        protected override void CheckForUiCancel(float holdTime) {
            if (isInteractable) {
                returnToLobbyView.RefreshProgress(holdTime, 1);
                
                if (holdTime >= 1) {
                    ReturnToLobby();
                } 
            }
        }

        private void ReturnToLobby() {
            // isInteractable is checked and cleared before the request, so later hold updates at
            // or above 1 create no second request.
            if (isInteractable) {
                StateContext.isPause = false;
                isInteractable = false;
                GameContext.CreateEntity().isManagementReturnToLobbyRequest = true; 
            } 
        }
    }
}
