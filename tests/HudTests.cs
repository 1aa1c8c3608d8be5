/*
 * Checks UI presenters against game state in the run and the lobby: the likes counter, the boost
 * entries, the game-over statistics total, the boss death objects and the class selectors' panels.
 * Tests read text from TMP components under presenters found in the scene, and they compare text
 * dumps of object trees returned by host.Objects with expected strings in which inactive objects
 * are marked "(inactive)". ShootUntil holds player 0's Shoot until a condition holds, with a cap
 * so a test that never reaches the condition still ends.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Velravex.Host;
using Velravex.Ui;
using Xunit;
using static Velravex.Tests.PracticeRoom;

namespace Velravex.Tests
{
    /// <summary>The run's HUD, the run-end screens' statistics, the boss death sequence and the class selectors' panels.</summary>
    public class HudTests
    {
        /// <summary>Player 0 holds Shoot until the condition holds (at most 15 seconds).</summary>
        private static void ShootUntil(GameHost host, System.Func<bool> done)
        {
            host.Run("press 0 Shoot");
            // The condition is checked before each frame, and the loop stops after 900 frames even
            // if it never holds; Shoot is released either way.
            for (int f = 0; f < 900 && !done(); f++)
            {
                host.Frames(1);
            }

            host.Run("release 0 Shoot");
        }

        /// <summary>
        /// Passing true includes inactive children, so text under disabled objects is read too.
        /// </summary>
        private static string Text(Component c) => c.GetComponentInChildren<TMPro.TMP_Text>(true).text;

        /// <summary>
        /// Unity's FindObjectOfType returns null when no active object of the type exists, so a
        /// missing presenter fails the test with a NullReferenceException.
        /// </summary>
        private static T Presenter<T>() where T : Component => Object.FindObjectOfType<T>();

        [Fact]
        public void AKillRaisesTheLikeCountOnTheRunsHud()
        {
            StringWriter log = new StringWriter();
            GameHost host = StartRun("StartingRoom", log);
            // The likes counter reads "0" at the start of the run.
            Assert.Equal("0", Text(Presenter<UiLikesPresenter>()));

            Walk(host, "MoveVertical", 1, 48);
            ShootUntil(host, () => host.Contexts.state.likeVault.Value > 0);
            // One more frame lets the presenter show the new vault value before its text is read.
            host.Frames(1);

            Assert.True(host.Contexts.state.likeVault.Value > 0);
            // The HUD text must match the vault's value exactly.
            Assert.Equal(host.Contexts.state.likeVault.Value.ToString(), Text(Presenter<UiLikesPresenter>()));
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void TheBlessingMachinesBoostShowsItsEntryOnTheBoostsHud()
        {
            GameHost host = StartRun("BlessingRoom", new StringWriter());
            UiBoostHudView[] entries = Presenter<UiBoostsHudPresenter>().GetComponentsInChildren<UiBoostHudView>(true);
            // One entry for each BoostType value, none of them shown before the machine is used.
            Assert.Equal(System.Enum.GetValues(typeof(BoostType)).Length, entries.Length);
            Assert.DoesNotContain(entries, e => e.IsShown);

            // Sixty-six frames of walking up, then sixty idle frames, bring the player to the
            // machine before Interact.
            Walk(host, "MoveVertical", 1, 66);
            host.Frames(60);
            Tap(host, "Interact");

            UiBoostHudView shown = entries.Single(e => e.IsShown);
            Assert.True(shown.gameObject.activeSelf);
            // Exactly one entry becomes shown, active, and reads a count of 1.
            Assert.Equal("1", Text(shown));
        }

        [Fact]
        public void TheRunEndScreensPlusNIsTheSumOfEveryStatisticTheRunRecorded()
        {
            GameHost host = StartRun("StartingRoom", new StringWriter());
            // The five stats are powers of two (1, 2, 4, 8, 16), so the total of 31 shows every
            // stat was counted; leaving out the boss stat, for example, would give 23.
            host.Run("command Run.AddEnemyKilledStat 1");
            host.Run("command Run.AddEliteEnemyKilledStat 2");
            host.Run("command Run.AddMiniBossStat 4");
            host.Run("command Run.AddBossStat 8");
            host.Run("command Run.AddFameRoomStat 16");

            host.Run("command Run.EndNegative");
            // Six hundred frames give the game-over screen time to finish its animation.
            host.Frames(600);

            UiGameOverView view = Presenter<UiGameOverView>();
            Assert.True(view.AnimationEnded);
            // The depth-1 dump of the game-over view must hold the fill text "+31".
            Assert.Contains("fillText \"+31\"", host.Objects("Canvas/UiGameOverPresenter/gameOverView", 1));
        }

        [Fact]
        public void TheBossDeathExplodesItAndShowsTheRoomCompleteView()
        {
            StringWriter log = new StringWriter();
            // Two players: the boss's attacks split between them, so player 0 lives to shoot it dead.
            GameHost host = StartRun("BossRoom", log, 2);
            // Before the boss dies, the room-complete view is in the tree but inactive.
            Assert.Contains("view(inactive)", host.Objects("Canvas/UiRoomCompletePresenter/view", 0));
            host.Frames(210);

            ShootUntil(host, () => !host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities().Any());
            host.Frames(120);

            // Split('\n', 2)[1] drops the first line of the dump, so only the lines after it are
            // compared.
            Assert.Equal("  BossDeathSequence\n    ExplodeEffect\n    BloodSplash\n", host.Objects("BossDeathSequence", 1).Split('\n', 2)[1]);
            Assert.Equal("  view\n", host.Objects("Canvas/UiRoomCompletePresenter/view", 0).Split('\n', 2)[1]);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void EachClassSelectorShowsItsRegularPanelAloneUntilAlternativeInteract()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            // Every tutorial dialogue is marked completed, so none of them plays while the test
            // walks through the lobby.
            foreach (TutorialDialogueType dialogue in System.Enum.GetValues(typeof(TutorialDialogueType)))
            {
                host.Contexts.state.tutorialService.Value.MarkDialogueCompleted(dialogue);
            }

            host.Frames(5);
            host.Run("connect system");
            host.Run("press system Join");
            host.Frames(2);
            host.Run("release system Join");
            host.Frames(30);

            // Player 0 confirms its skin, walks from (-4.5, 0) to the Assault selector (-3, 6) and presses AlternativeInteract.
            Tap(host, "Confirm");
            host.Frames(90);
            Walk(host, "MoveVertical", 1, 72);
            Walk(host, "MoveHorizontal", 1, 18);
            Tap(host, "AlternativeInteract");

            // The Assault selector, where AlternativeInteract was pressed, shows its detailed
            // panel and hides its regular one; the Medic selector, left alone, keeps only its
            // regular panel.
            Assert.EndsWith("regularInfoView(inactive)\n    contentLockedInfoView(inactive)\n    detailedInfoView\n    interactableView\n", host.Objects("Views/ClassSelector_Assault", 1));
            Assert.EndsWith("regularInfoView\n    contentLockedInfoView(inactive)\n    detailedInfoView(inactive)\n    interactableView\n", host.Objects("Views/ClassSelector_Medic", 1));
        }
    }
}
