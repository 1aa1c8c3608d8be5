/*
 * Runs the game-end screen. A UiGameEnded event registers the players' input, locks game controls,
 * shows the view and, in demo builds, binds the Discord and Steam inputs to open their links. The
 * screen closes only through a held cancel: OnPlayerCancel shows the hold progress against 1 and,
 * at 1 or more, unbinds those links, creates an isUiGameCompletedCancel entity, refuses further
 * input and registers the close.
 */
using Entitas;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiGameEndPresenter : UiBasicConfirmPresenter, IAnyUiGameEndedListener
    {
        [SerializeField] private UiGameEndView gameEndView;
        private const string LOCK_REASON = "game-end-screen";

        public override bool IsHandlingCancelHold => true;

        protected override void RegisterListeners()
        {
            CreateListener().AddAnyUiGameEndedListener(this);
            gameEndView.HideImmediate();
        }
        protected override void OnPlayerCancel(float holdTime)
        {
            gameEndView.HoldButton.RefreshProgress(holdTime, 1f);
            if(holdTime >= 1f)
            {
                // Removing handlers that were never added leaves the events unchanged, so this
                // also runs safely in non-demo builds.
                foreach (var inputController in inputControllers)
                {
                    inputController.OnUiDiscord -= ProjectHelper.OpenDiscordLink;
                    inputController.OnUiSteam -= ProjectHelper.OpenSteamLink;
                }
                
                var entity = UiContext.CreateEntity();
                entity.isUiGameCompletedCancel = true;

                isInteractable = false;
                RegisterScreenClose();
            }
        }

        protected override IUiBasicView GetView()
        {
            return gameEndView;
        }

        public override void TryToClose(out bool closed)
        {
            // we don't want to close anywhere except from onPlayerCancel when holding cancellation
            closed = true;
        }

        public void OnAnyUiGameEnded(UiEntity entity, UiPlayerData data)
        {
            RegisterInputControllers(data);
            DisableGameControlsForPlayers(LOCK_REASON);
            gameEndView.Show();
            RegisterScreenOpen();

            if (ContentHelper.IsDemoBuild)
            {
                RegisterDemoInputs();
            }
        }

        private void RegisterDemoInputs()
        {
            foreach (var inputController in inputControllers)
            {
                inputController.OnUiDiscord += ProjectHelper.OpenDiscordLink;
                inputController.OnUiSteam += ProjectHelper.OpenSteamLink;
            }
        }
    }
}
