using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Sirenix.Utilities;
using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// Runs the reward selection screen. Opening shows the view, binds the interacting player's
    /// input after a delay, and fills the cards. The offered rewards are also saved as pending in
    /// the perk coins service. Confirming grants the chosen reward, plays confirm on that card and
    /// ignore on the others, and spends one coin. When the confirm animation ends, a new round
    /// follows if coins remain and a real reward exists; otherwise the screen closes.
    /// </summary>
    public class UiRewardsSelectionPresenter : UiScreenPresenter, IAnyUiPerksSelectionListener
    {
        /// <summary>
        /// Passed when game controls are re-enabled on close.
        /// </summary>
        public const string LOCK_REASON = "perks-selection-screen";

        [SerializeField]
        private UiRewardsSelectionView rewardsSelectionView;
        [SerializeField]
        private float delayBeforeActivatingInputs;

        private IInputUiController inputController = null;
        private readonly UiRewardsProvider rewardsProvider = new UiRewardsProvider();
        /// <summary>
        /// Index i holds the handler shown on Selectors[i].
        /// </summary>
        private readonly List<UiRewardSelectorHandler> handlers = new List<UiRewardSelectorHandler>();

        private int currentlySelectedIndex;
        private bool isOpen;
        private bool isInteractable;

        private IReadOnlyList<UiRewardSelectorView> Selectors => rewardsSelectionView.Selectors;

        /// <summary>
        /// Setting the index pushes the highlight state to every card, with only the matching index
        /// selected.
        /// </summary>
        private int CurrentlySelectedIndex
        {
            get => currentlySelectedIndex;
            set
            {
                currentlySelectedIndex = value;

                for (int i = 0; i < Selectors.Count; i++)
                {
                    bool selected = i == currentlySelectedIndex;
                    Selectors[i].SetSelected(selected);
                }
            }
        }

        private PerkCoinsService perkCoinsService;

        protected override void Awake()
        {
            base.Awake();
            // Hidden at startup; the parameter differs from the one passed in Close.
            rewardsSelectionView.Hide(true);
            CreateListener().AddAnyUiPerksSelectionListener(this);
            perkCoinsService = Contexts.sharedInstance.state.perkCoinsService.Value;
        }

        /// <summary>
        /// SetupRewards runs before isOpen is set, but the inputs are bound only after the delay.
        /// </summary>
        public void OnAnyUiPerksSelection(UiEntity entity, int interactingPlayerId)
        {
            rewardsSelectionView.Show();
            inputController = GetUiInputForPlayer(interactingPlayerId, true);
            ActivateInputsAfterDelay();
            SetupRewards(rewardsProvider.GetRewards());
            isOpen = true;
            isInteractable = true;
            RegisterScreenOpen();
            TutorialHelper.RequestDialogueIfNeeded(TutorialDialogueType.REWARDS_STAND);
        }

        /// <summary>
        /// Closing always succeeds.
        /// </summary>
        public override void TryToClose(out bool closed)
        {
            closed = true;
            Close();
        }

        /// <summary>
        /// Clearing first prevents handlers from being subscribed twice. Re-enabling binds the
        /// inputs at once, without the delay.
        /// </summary>
        protected override void SetInteractable(bool interactable)
        {
            isInteractable = interactable;
            ClearInputs();
            if (interactable)
            {
                AssignInputs();
            }
        }

        private Tween activateInputsTween;
        /// <summary>
        /// Killing the previous tween keeps only one delayed activation pending. isInteractable is
        /// checked when the tween fires, not when it is scheduled.
        /// </summary>
        private void ActivateInputsAfterDelay()
        {
            activateInputsTween?.Kill();
            activateInputsTween = DOVirtual.DelayedCall(delayBeforeActivatingInputs, () =>
            {
                if (isInteractable)
                {
                    AssignInputs();
                }
            });
        }

        private void SetupTitleText()
        {
            // handlers[0] exists because GetRewards never returns an empty list.
            rewardsSelectionView.SetupTitleText(handlers[0].ItemGroupType);
        }

        private void UpdatePerkCoinsNumber()
        {
            int perkCoinsLeft = perkCoinsService.CurrentAmount;
            rewardsSelectionView.UpdatePerkCoinNumber(perkCoinsLeft);
        }

        private void HandleUiConfirm()
        {
            // Inputs are cleared so no further confirm or move can happen during the confirm
            // animation.
            ClearInputs();
            var handler = handlers[currentlySelectedIndex];
            handler.GrantReward();

            for (int i = 0; i < Selectors.Count; i++)
            {
                var selector = Selectors[i];

                var selected = i == CurrentlySelectedIndex;
                if (selected)
                {
                    selector.Confirm(ShowAgainIfNeeded);
                }
                else
                {
                    selector.Ignore();
                }
            }

            // Runs right away; the next round waits for the confirm animation's callback.
            ConsumeBuying();
        }

        /// <summary>
        /// Runs after the confirm animation. The isOpen check turns it into a no-op if the screen
        /// was closed meanwhile. A new round is skipped when every offered handler is empty.
        /// </summary>
        private void ShowAgainIfNeeded()
        {
            if (!isOpen)
                return;

            if (perkCoinsService.HasCoinsToSpend)
            {
                var rewards = rewardsProvider.GetRewards();
                var shouldSkip = rewards.All(x => x.IsEmpty);
                if (shouldSkip)
                {
                    Close();
                    return;
                }

                ActivateInputsAfterDelay();

                // Resets the card animators before they are refilled.
                Selectors.ForEach(x => x.ShowAgain());

                SetupRewards(rewards);
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Pairs rewards[i] with Selectors[i], so there must be no more rewards than cards.
        /// </summary>
        private void SetupSelectors(List<UiRewardSelectorHandler> rewards)
        {
            handlers.Clear();

            for (int i = 0; i < rewards.Count; i++)
            {
                handlers.Add(rewards[i]);
                rewards[i].SetupView(Selectors[i]);
            }

            CurrentlySelectedIndex = 0;
        }

        private void SetupRewards(List<UiRewardSelectorHandler> rewards)
        {
            // Saving the offered choices as pending first means cancelling and reopening shows the
            // same rewards.
            perkCoinsService.UpdatePendingRewards(rewards.Select(x => x.GetSaveData()).ToList());
            SetupSelectors(rewards);
            SetupTitleText();
            UpdatePerkCoinsNumber();
        }

        private void ConsumeBuying()
        {
            // Spends one coin and clears the pending rewards, so the next GetRewards rolls a fresh
            // set.
            perkCoinsService.Remove(1);
            perkCoinsService.ResetPendingRewards();
            UpdatePerkCoinsNumber();
        }

        private void SelectNext()
        {
            // Wraps around: with two cards, the index after 1 is 0.
            CurrentlySelectedIndex = CurrentlySelectedIndex < (Selectors.Count - 1) ? CurrentlySelectedIndex + 1 :0;
        }

        private void SelectPrevious()
        {
            CurrentlySelectedIndex = CurrentlySelectedIndex > 0 ?CurrentlySelectedIndex - 1:Selectors.Count - 1;
        }

        private void AssignInputs()
        {
            // Nothing is bound when no input controller was found for the player.
            if (inputController != null)
            {
                inputController.OnUiCancel += Close;
                inputController.OnUiConfirm += HandleUiConfirm;

                inputController.OnUiLeft += SelectPrevious;
                inputController.OnUiRight += SelectNext;
            }
        }

        private void ClearInputs()
        {
            if (inputController != null)
            {
                inputController.OnUiCancel -= Close;
                inputController.OnUiConfirm -= HandleUiConfirm;

                inputController.OnUiLeft -= SelectPrevious;
                inputController.OnUiRight -= SelectNext;
            }
        }

        /// <summary>
        /// Cancelling also lands here without spending a coin, so the pending rewards remain for
        /// the next opening. Killing the tween stops a delayed AssignInputs from binding after
        /// close.
        /// </summary>
        private void Close()
        {
            isOpen = false;
            rewardsSelectionView.Hide(false);
            ClearInputs();
            EnableGameControlsForPlayers(LOCK_REASON);
            RegisterScreenClose();
            activateInputsTween?.Kill();
        }
    }
}
