/*
 * Tests how a run ends, starting from a one-player lobby: the scenes loaded, the game-over screen,
 * and holding Cancel to go back to the lobby. It checks that Confirm restarts a later lost run but
 * not the first, and which ending unlocks the next level and pays trophies. StartRun joins one pad
 * and calls ChooseLevel, which sets the Assault class and raises the level-selection confirm flag
 * directly, then waits 300 frames for the room to load. Endings are forced with the
 * Run.EndNegative and Run.EndPositive commands.
 */
using System.IO;
using System.Linq;
using Entitas;
using UnityEngine.SceneManagement;
using Velravex.Host;
using Velravex.Ui;
using Xunit;
using static Velravex.Tests.PracticeRoom;

namespace Velravex.Tests
{
    public class RewardTests
    {
        /// <summary>
        /// Names come in SceneManager's index order, so the array comparisons check both which
        /// scenes are loaded and their order.
        /// </summary>
        private static string[] LoadedScenes() =>
            Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name).ToArray();

        /// <summary>A player joins in the lobby and the first run starts in its first room.</summary>
        private static GameHost StartRun()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            host.Run("connect system");
            host.Run("press system Join");
            host.Frames(2);
            host.Run("release system Join");
            host.Frames(30);
            ChooseLevel(host);
            return host;
        }

        /// <summary>
        /// The lobby choices (jobs 4 and 9) are made the way the class selector and the level selection make them, so
        /// these tests do not depend on walking to them.
        /// </summary>
        private static void ChooseLevel(GameHost host)
        {
            // GetSingleEntity throws unless exactly one player exists, which StartRun's single
            // join provides.
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();
            host.Contexts.game.characterClassFactory.Value.AssignCharacterClass(player, CharacterClassType.Assault);
            host.Contexts.game.CreateEntity().isUiLevelsSelectionConfirm = true;
            host.Frames(300);
        }

        /// <summary>
        /// True while any open UI screen is the game-over presenter.
        /// </summary>
        private static bool GameOverShown(GameHost host) =>
            host.Contexts.ui.uiEntity.uiOpenScreens.Value.OfType<UiGameOverPresenter>().Any();

        // ---- jobs ----

        [Fact]
        public void LosingTheFirstRunShowsGameOverAndHoldingCancelReturnsToTheLobby()
        {
            GameHost host = StartRun();
            Assert.Equal(new[] { "Initialization", "Gameplay" }, LoadedScenes());

            host.Run("command Run.EndNegative");
            host.Frames(90);
            Assert.True(GameOverShown(host));

            // Cancel is held for 120 frames before release, and the scene change is then given 300
            // frames.
            host.Run("press 0 UICANCEL");
            host.Frames(120);
            host.Run("release 0 UICANCEL");
            host.Frames(300);

            Assert.Equal(new[] { "Initialization", "Lobby" }, LoadedScenes());
            Assert.False(host.Contexts.state.isRun);
            Assert.Single(host.Contexts.game.GetGroup(GameMatcher.Player).GetEntities());
        }

        [Fact]
        public void ConfirmOnTheGameOverOfALaterRunRestartsTheLevelAtOnce()
        {
            GameHost host = StartRun();
            host.Run("command Run.EndNegative");
            host.Frames(90);
            host.Run("press 0 UICANCEL");
            host.Frames(120);
            host.Run("release 0 UICANCEL");
            host.Frames(300);
            ChooseLevel(host);
            // Taken from the second run, so the restart below must produce a different run id.
            int lostRunId = host.Contexts.state.runEntity.id.value;

            host.Run("command Run.EndNegative");
            host.Frames(90);
            Tap(host, "Confirm"); // skips the fame animation
            // The second Confirm acts on the game-over screen of this later run.
            Tap(host, "Confirm");
            host.Frames(300);

            Assert.Equal(new[] { "Initialization", "Gameplay" }, LoadedScenes());
            StateEntity run = host.Contexts.state.runEntity;
            Assert.NotEqual(lostRunId, run.id.value);
            Assert.False(run.hasRunFinished);
            // The restarted run begins with an empty like vault and keeps the Assault class chosen
            // before the lost run.
            Assert.Equal(0, host.Contexts.state.likeVault.Value);
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();
            Assert.Equal(CharacterClassType.Assault, player.playerCharacterClass.Value);
        }

        // ---- rules ----

        [Fact]
        public void ConfirmOnTheGameOverOfTheFirstRunDoesNotRestart()
        {
            GameHost host = StartRun();
            int runId = host.Contexts.state.runEntity.id.value;
            host.Run("command Run.EndNegative");
            host.Frames(90);

            Tap(host, "Confirm");
            Tap(host, "Confirm");
            host.Frames(300);

            // An unchanged id and a still-open game-over screen show that the first run's Confirm
            // starts nothing.
            Assert.Equal(runId, host.Contexts.state.runEntity.id.value);
            Assert.True(GameOverShown(host));
        }

        /// <summary>
        /// A won run leaves unlocked level index 1 and one trophy, with no game over. A lost run
        /// leaves index 0, no trophies and the game-over screen.
        /// </summary>
        [Theory]
        [InlineData("Run.EndPositive", 1, 1, false)]
        [InlineData("Run.EndNegative", 0, 0, true)]
        public void OnlyAWonRunUnlocksTheNextLevelAndPaysTrophiesAndOnlyALostOneShowsGameOver(
            string command, int unlockedLevel, int trophies, bool gameOver)
        {
            GameHost host = StartRun();

            host.Run("command " + command);
            host.Frames(90);

            Assert.Equal(unlockedLevel, host.Contexts.state.levelsService.Value.CurrentUnlockedLevelIndex);
            Assert.Equal(trophies, host.Contexts.state.trophiesService.Value.CurrentAmount);
            Assert.Equal(gameOver, GameOverShown(host));
        }
    }
}
