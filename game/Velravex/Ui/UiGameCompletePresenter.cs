/*
 * Runs the level-complete screen. A UiGameCompleted event stores the player data, registers input,
 * and locks game controls. It then fills the view with run stats, a fame bar starting at the
 * previous amount against the fame needed for the next level, the trophy reward and the next
 * level's icon, and shows it. A confirm press while the view still animates skips the animation.
 * Once AnimationEnded is true, a press either ends the game or flags the confirm, and it registers
 * the screen closed. Cancel does nothing.
 */
using Entitas;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiGameCompletePresenter : UiBasicConfirmPresenter, IAnyUiGameCompletedListener
    {
        [SerializeField] private UiGameCompleteView gameCompleteView;
        
        /// <summary>
        /// Set by the event and read again on the last-level confirm.
        /// </summary>
        private UiPlayerData playerData;
        private const string LOCK_REASON = "game-complete-screen";
        
        protected override void RegisterListeners()
        {
            CreateListener().AddAnyUiGameCompletedListener(this);
            gameCompleteView.HideImmediate();
        }

        protected override void OnPlayerConfirm()
        {
            if (gameCompleteView.AnimationEnded)
            {
                var entity = UiContext.CreateEntity();
                // On the last level, the stored player data is passed on in UiGameEnded, the view
                // hides, controls unlock and further input is refused. Otherwise only
                // isUiGameCompletedConfirm is set.
                if(StateContext.levelsService.Value.IsCurrentLastLevel())
                {
                    entity.AddUiGameEnded(playerData);
                    
                    gameCompleteView.HideImmediate();
                    EnableGameControlsForPlayers(LOCK_REASON);
                    isInteractable = false;
                }
                else
                {
                    entity.isUiGameCompletedConfirm = true;
                }
                
                RegisterScreenClose();
            }
            else
            {
                base.OnPlayerConfirm();
                SkipAnimation();
            }
        }

        protected override void OnPlayerCancel(float holdTime)
        {
        }

        private void SkipAnimation()
        {
            var fameService = StateContext.fameService.Value;
            gameCompleteView.SetupFill(fameService.CurrentAmount, fameService.FameRequiredForNextLevel);
            gameCompleteView.SkipAnimation();
        }

        protected override IUiBasicView GetView()
        {
            return gameCompleteView;
        }

        public void OnAnyUiGameCompleted(UiEntity entity, UiPlayerData data)
        {
            playerData = data;
            
            RegisterInputControllers(data);
            DisableGameControlsForPlayers(LOCK_REASON);
            
            gameCompleteView.SetupStatistics(StateContext.runStats.Value);
            var fameService = StateContext.fameService.Value;
            gameCompleteView.SetupFill(fameService.PreviousAmount, fameService.GetSumOfFameToReachNextLevel(fameService.PreviousLevel));
            gameCompleteView.SetupTrophiesAmount(LevelHelper.GetCurrentLevelSettings().TrophiesRewardAmount);

            // With no next level, the icon is null.
            Sprite nextLevelIcon = LevelHelper.TryGetNextLevelSettings(out var nextLevelSettings)
                ? nextLevelSettings.DisplayImage
                : null;
            var levelJustUnlocked = StateContext.levelsService.Value.WasCurrentLevelCompleted();
            gameCompleteView.SetNextLevelState(levelJustUnlocked, nextLevelIcon);
            gameCompleteView.Show();
            RegisterScreenOpen();
        }
    }
}
