/*
 * Opens the game-over screen when a UI game-over event arrives and fills it with run statistics,
 * fame progress and the level's trophy reward. While the screen's animation is running, confirm or
 * cancel skips it and jumps the fame fill to the current values. Once the animation has ended,
 * confirm requests a restart if restarting is allowed, and cancel signals that the completed game
 * is left. Player game controls are disabled under a fixed lock reason while the screen is open.
 */
using UnityEngine;
using UnityEngine.Serialization;
using Velravex;

namespace Velravex.Ui {
    public class UiGameOverPresenter
      : UiBasicConfirmPresenter
      , IAnyUiGameOverListener {
        
        private const string LOCK_REASON = "game-over-screen";
        
        [SerializeField]
        private UiGameOverView gameOverView;
        
        protected override void RegisterListeners() {
            CreateListener().AddAnyUiGameOverListener(this);
            // The view is hidden at once on registration, so it only appears after a game-over
            // event.
            gameOverView.HideImmediate();
        }
        
        public void OnAnyUiGameOver(UiEntity entity, UiPlayerData data) {
            gameOverView.SetupStatistics(StateContext.runStats.Value);
            FameService fameService = StateContext.fameService.Value;
            gameOverView.UpdateRestartButtonVisibility(CanRestartGame());
            // The fill starts from the previous fame amount against the total needed for the
            // previous level; SkipAnimation later replaces these with the current amount and
            // requirement.
            gameOverView.SetupFill(fameService.PreviousAmount, fameService.GetSumOfFameToReachNextLevel(fameService.PreviousLevel));
            gameOverView.SetupTrophiesAmount(LevelHelper.GetCurrentLevelSettings().TrophiesRewardAmount);
            gameOverView.Show();
            // Input controllers come from the event's player data and are registered before game
            // controls are locked.
            RegisterInputControllers(data);
            DisableGameControlsForPlayers(LOCK_REASON);
            RegisterScreenOpen();
        }
        
        protected override void OnPlayerConfirm() {
            if (!gameOverView.AnimationEnded) {
                base.OnPlayerConfirm();
                SkipAnimation();
            } else {
                if (CanRestartGame()) {
                    RegisterScreenClose();
                    UiContext.CreateEntity().isUiGameOverConfirm = true;
                } else {
                    // No restart is allowed, so nothing is requested, the screen stays open and
                    // isInteractable is set back to true.
                    isInteractable = true;
                }
            }
        }
        
        protected override void OnPlayerCancel(float holdTime) {
            if (gameOverView.AnimationEnded) {
                // Cancel after the animation creates the game-completed cancel entity and blocks
                // further input before closing.
                UiContext.CreateEntity().isUiGameCompletedCancel = true;
                isInteractable = false;
                RegisterScreenClose();
            } else {
                base.OnPlayerCancel(holdTime);
                SkipAnimation();
            }
        }
        
        private void SkipAnimation() {
            FameService fameService = StateContext.fameService.Value;
            gameOverView.SetupFill(fameService.CurrentAmount, fameService.FameRequiredForNextLevel);
            gameOverView.SkipAnimation();
        }
        
        protected override IUiBasicView GetView() {
            return gameOverView;
        }

        private bool CanRestartGame() {
            return Contexts.sharedInstance.state.analyticsService.Value.CanRestartGame();
        }
    }
}
