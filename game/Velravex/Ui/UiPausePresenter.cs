/*
 * Drives the pause screen from any-UI-pause events. On show, it gathers player entities sorted by
 * PlayerId, locks game controls under one reason, starts the show animation and fills one info
 * panel per player. It also subscribes cancel, cancel-hold, top-button and Discord handlers on
 * every player's UI input and on the non-user input. Hiding reverses this: it unlocks controls,
 * triggers the hide animation and unsubscribes. The object is only deactivated once the animator
 * enters the hidden state.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiPausePresenter : UiScreenPresenter, IAnyUiPauseListener
    {
        [SerializeField] protected UiHoldableView returnToLobbyView;
        [SerializeField] protected List<UiPlayerInfoPresenter> playersInfos;
        [SerializeField] protected UiBlessingsInfoPresenter blessingsInfoPresenter;

        [SerializeField] protected Animator animator;
        [SerializeField] protected string hiddenEventName;

        /// <summary>
        /// Sorted by PlayerId in OnAnyUiPause, and OpenSettings indexes into it with a player id.
        /// </summary>
        protected List<GameEntity> players;
        /// <summary>
        /// Set true by Show and false by Hide or Resume, so only the first cancel press in each
        /// showing clears the pause flag.
        /// </summary>
        protected bool isInteractable;
        protected List<IInputUiController> inputControllers = new List<IInputUiController>();

        public override bool IsHandlingCancelHold => true;

        private const string LOCK_REASON = "pause-screen";
        private static readonly int StartShowAnimation = Animator.StringToHash("show");
        private static readonly int HideAnimation = Animator.StringToHash("hide");

        /// <summary>
        /// The screen stays inactive until the first pause event activates it in Show.
        /// </summary>
        private void Start() => gameObject.SetActive(false);

        public void OnAnyUiPause(UiEntity entity, bool show)
        {
            if (show)
            {
                players = GameContext.GetGroup(GameMatcher.Player).GetEntities().OrderBy(x => x.player.PlayerId).ToList();
                Show(players);

                // Every panel is hidden first and then one is enabled per player, so playersInfos
                // needs at least as many entries as there are players.
                playersInfos.ForEach(x => x.SetActive(false));
                blessingsInfoPresenter.Setup(players);
                for (int i = 0; i < players.Count; i++)
                {
                    playersInfos[i].SetActive(true);
                    playersInfos[i].Setup(players[i], blessingsInfoPresenter);
                }

                RegisterScreenOpen();
            }
            else
                CloseScreen();
        }

        protected override void RegisterListeners() => CreateListener().AddAnyUiPauseListener(this);

        protected void Hide()
        {
            // Releases the control lock with the same reason Show used to take it.
            EnableGameControlsForPlayers(LOCK_REASON);
            animator.SetTrigger(HideAnimation);
            isInteractable = false;
            // Unsubscribes so that input after hiding no longer reaches Resume or OpenSettings.
            ClearInputs();
        }

        protected virtual void CheckForUiCancel(float holdTime) { }

        protected virtual void Resume()
        {
            if (isInteractable)
            {
                isInteractable = false;
                // Clearing isInteractable first makes any repeated cancel press a no-op.
                StateContext.isPause = false;
            }
        }

        private void Show(List<GameEntity> allPlayers)
        {
            DisableGameControlsForPlayers(LOCK_REASON);

            gameObject.SetActive(true);
            animator.SubscribeForStateEnter(OnAnimationEvent);
            animator.SetTrigger(StartShowAnimation);
            isInteractable = true;

            // Cleared before refilling so that repeated showings do not stack subscriptions.
            inputControllers.Clear();
            allPlayers.ForEach(x => inputControllers.Add(GetUiInputForPlayer(x.player.PlayerId, true)));

            var nonUserRef = Contexts.sharedInstance.input.nonUserInput;
            var nonUserInput = nonUserRef.Value;
            inputControllers.Add(nonUserInput);

            foreach (var input in inputControllers)
            {
                input.OnUiCancel += Resume;
                input.OnUiCancelHold += CheckForUiCancel;
                input.OnUiTopButton += OpenSettings;
                input.OnUiDiscord += ProjectHelper.OpenDiscordLink;
            }
        }

        private void OpenSettings(int playerId)
        {
            Hide();
            // A negative id opens settings with no owner. Otherwise, for example, id 1 maps to
            // players[1], which assumes ids match the sorted positions.
            UiContext.CreateEntity().AddUiSettings(playerId >= 0 ? players[playerId] : null);
        }

        private void OnAnimationEvent(string eventName)
        {
            // Deactivating waits for the hide animation so it can play out, and the subscription
            // is dropped here.
            if (eventName == hiddenEventName)
            {
                animator.UnsubscribeForStateEnter(OnAnimationEvent);
                gameObject.SetActive(false);
            }
        }

        private void ClearInputs()
        {
            foreach (var input in inputControllers)
            {
                input.OnUiCancel -= Resume;
                input.OnUiCancelHold -= CheckForUiCancel;
                input.OnUiTopButton -= OpenSettings;
                input.OnUiDiscord -= ProjectHelper.OpenDiscordLink;
            }
        }

        private void CloseScreen()
        {
            Hide();
            RegisterScreenClose();
        }

        /// <summary>
        /// Detaches any handlers still attached if the object is destroyed while shown.
        /// </summary>
        private void OnDestroy() => ClearInputs();
    }
}
