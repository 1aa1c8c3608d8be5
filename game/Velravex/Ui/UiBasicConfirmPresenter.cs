/*
 * Base class for UI screens that react to players' confirm and cancel-hold input.
 * RegisterInputControllers subscribes to each listed player's controller, and
 * UnregisterInputControllers, which also runs on screen close, removes those handlers.
 * isInteractable gates all input: confirm clears it before calling OnPlayerConfirm, so further
 * confirms are ignored until the base implementation or an override sets it back to true.
 */
using System.Collections.Generic;
using Velravex.Data;

namespace Velravex.Ui
{
    public abstract class UiBasicConfirmPresenter : UiScreenPresenter
    {
        protected readonly List<IInputUiController> inputControllers = new List<IInputUiController>();

        protected bool isInteractable = true;

        protected abstract IUiBasicView GetView();

        protected override void OnDisable()
        {
            base.OnDisable();
            // The view is hidden immediately whenever the presenter is disabled.
            GetView().HideImmediate();
        }

        private void UiCancel(float holdTime)
        {
            if (isInteractable)
            {
                OnPlayerCancel(holdTime);
            }
        }

        private void UiConfirm()
        {
            if (isInteractable)
            {
                // The flag is cleared before the callback, so repeated confirms run
                // OnPlayerConfirm only once. An override that skips the base call must reset the
                // flag itself.
                isInteractable = false;
                OnPlayerConfirm();
            }
        }

        protected virtual void OnPlayerConfirm()
        {
            isInteractable = true;
        }

        protected virtual void OnPlayerCancel(float holdTime)
        {
            isInteractable = true;
        }

        /// <summary>
        /// Pair each call with UnregisterInputControllers. Every call subscribes the handlers
        /// again, and the list keeps each controller so the handlers can be removed later.
        /// </summary>
        protected void RegisterInputControllers(UiPlayerData data)
        {
            isInteractable = true;

            foreach (int playerId in data.players)
            {
                IInputUiController input = GetUiInputForPlayer(playerId);
                input.OnUiConfirm += UiConfirm;
                input.OnUiCancelHold += UiCancel;
                inputControllers.Add(input);
            }
        }

        protected override void RegisterScreenClose()
        {
            base.RegisterScreenClose();

            UnregisterInputControllers();
        }

        protected void UnregisterInputControllers()
        {
            foreach (IInputUiController input in inputControllers)
            {
                input.OnUiConfirm -= UiConfirm;
                input.OnUiCancelHold -= UiCancel;
            }

            inputControllers.Clear();
        }
    }
}
