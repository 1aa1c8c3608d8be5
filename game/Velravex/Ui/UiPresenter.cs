/*
 * Base MonoBehaviour for UI presenters. It gives shortcut access to the shared game, UI and state
 * contexts, plus helpers for listeners, player input and control locks. Each time a player's UI
 * input is fetched, that player is recorded as controlling and every button hint is pointed at one
 * player id. Disabling the presenter resets the hints to -1 and forgets the recorded players.
 * Re-enabling game controls is delayed by one frame through the state context's coroutine
 * processor.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex.Ui
{
    public abstract class UiPresenter : MonoBehaviour
    {
        protected GameContext GameContext
        {
            get { return Contexts.sharedInstance.game; }
        }

        protected UiContext UiContext
        {
            get { return Contexts.sharedInstance.ui; }
        }

        protected StateContext StateContext
        {
            get { return Contexts.sharedInstance.state; }
        }

        [SerializeField]
        List<BaseHintView> buttonHints;

        /// <summary>
        /// The players whose input this presenter has fetched, kept in order and cleared on
        /// disable.
        /// </summary>
        private readonly List<int> controllingPlayers = new List<int>();

        protected virtual void OnDisable()
        {
            buttonHints?.ForEach(b => b.PlayerId = -1);
            controllingPlayers.Clear();
        }

        protected virtual void Awake()
        {
            RegisterListeners();
        }

        protected virtual void RegisterListeners()
        { }

        protected UiEntity CreateListener()
        {
            return UiContext.CreateUiListenerEntity();
        }

        protected IInputUiController GetUiInputForPlayer(int playerId, bool useLastControllingUserForHints = true)
        {
            controllingPlayers.Add(playerId);
            RefreshHints(useLastControllingUserForHints);
            // LINQ First throws if no input entity has this controller id. The player has already
            // been recorded and the hints refreshed before this lookup runs.
            return Contexts.sharedInstance.input.GetGroup(InputMatcher.InputUiController).GetEntities().First(x => x.inputControllerId.Value == playerId).inputUiController.Value;
        }

        protected IInputUiController GetNonUserInput()
        {
            return Contexts.sharedInstance.input.nonUserInput.Value;
        }

        protected void DisableGameControlsForPlayers(string lockReason)
        {
            // Disabling takes effect at once, unlike enabling, which waits one frame.
            PlayerCutsceneHelper.SetAllPlayersControlsEnabled(lockReason, false);
        }

        protected void EnableGameControlsForPlayers(string lockReason)
        {
            StateContext.coroutineProcessor.Value.StartCoroutine(this.EnableGameControls(lockReason));
        }

        private IEnumerator EnableGameControls(string lockReason)
        {
            //We need this !!!KLUDGE!!! because you can't enable control during registered context callbacks. Otherwise, InputController will change its state during context changed event reactions, and this can cause things like user leaving game.
            yield return null;
            PlayerCutsceneHelper.SetAllPlayersControlsEnabled(lockReason, true);
        }

        private void RefreshHints(bool useLastControllingUserForHints)
        {
            // Hints follow the UI's last controlling user when one is stored and that option is
            // allowed. Otherwise they use the first player recorded since the last disable; for
            // example, fetching players 2 then 0 gives 2.
            int lastUserId = UiContext.uiEntity.hasUiLastControllingUserId && useLastControllingUserForHints
                ? UiContext.uiEntity.uiLastControllingUserId.Value
                : controllingPlayers.First();
            buttonHints?.ForEach(b => b.PlayerId = lastUserId);
        }
    }
}
