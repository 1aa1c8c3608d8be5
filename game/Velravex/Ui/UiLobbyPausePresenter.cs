 /*
  * Pause screen used in the lobby: holding cancel fills the progress display, and once holdTime
  * reaches 1 the application quits through the project helper.
  */
 using UnityEngine;
 using SYMETRO.HardData.implementation.Helpers;

namespace Velravex.Ui {
    public class UiLobbyPausePresenter
      : UiPausePresenter {
        
        protected override void CheckForUiCancel(float holdTime) {
            if(isInteractable) {
                returnToLobbyView.RefreshProgress(holdTime, 1);
                
                if (holdTime >= 1) {
                    QuitGame();
                }
            }
        }
        
        private void QuitGame() {
            // isInteractable is cleared before quitting so later hold updates don't call
            // QuitApplication again.
            if(isInteractable) {
                isInteractable = false;
                ProjectHelper.QuitApplication();
            }
        }
    }
}
