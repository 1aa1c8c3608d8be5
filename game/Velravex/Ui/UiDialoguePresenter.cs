/*
 * Runs a tutorial dialogue as a modal screen: a dialogue event locks game controls, shows the
 * first entry and, after a short delay, lets any player's confirm input step through the entries.
 * After the last entry, a confirm removes the same subscriptions, unlocks controls with the same
 * reason and hides the view.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiDialoguePresenter : UiScreenPresenter, IAnyUiDialogueListener
    {
        /// <summary>
        /// Close releases the lock with this same reason, so the disable and enable calls pair up.
        /// </summary>
        private const string LOCK_REASON = "dialogue";

        [SerializeField] private UiDialogueView view;
        [SerializeField] private float controllingDelay;

        private TutorialDialogue currentDialogue;
        private int currentEntryIndex;

        private readonly List<IInputUiController> inputControllers = new List<IInputUiController>();

        protected override void Awake()
        {
            base.Awake();

            CreateListener().AddAnyUiDialogueListener(this);
        }

        public void OnAnyUiDialogue(UiEntity entity, TutorialDialogue dialogue)
        {
            DisableGameControlsForPlayers(LOCK_REASON);
            currentDialogue = dialogue;
            currentEntryIndex = 0;

            var players = GameContext.GetGroup(GameMatcher.Player);
            inputControllers.Clear();

            foreach (var player in players)
            {
                var ui = GetUiInputForPlayer(player.player.PlayerId);
                inputControllers.Add(ui);
            }

            // Entries must hold at least one entry, because index 0 is read without a check.
            view.Show(currentDialogue.Entries[0]);

            // Confirm presses during the first controllingDelay seconds are ignored, because
            // ProcessConfirm is subscribed only when this callback fires.
            DOVirtual.DelayedCall(controllingDelay, () =>
            {
                inputControllers.ForEach(x => x.OnUiConfirm += ProcessConfirm);
            });

            RegisterScreenOpen();
        }

        private void ProcessConfirm()
        {
            // With three entries, confirms at index 0 and 1 advance, and a confirm at index 2
            // closes the dialogue.
            if (currentEntryIndex >= currentDialogue.Entries.Count - 1)
            {
                Close();
                return;
            }

            currentEntryIndex++;
            view.ShowNextEntry(currentDialogue.Entries[currentEntryIndex]);
        }

        private void Close()
        {
            foreach (var inputController in inputControllers)
            {
                inputController.OnUiConfirm -= ProcessConfirm;
            }

            EnableGameControlsForPlayers(LOCK_REASON);
            view.Hide();
            RegisterScreenClose();
        }
    }
}
