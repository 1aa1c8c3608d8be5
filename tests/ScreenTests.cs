/*
 * Drives UI screens through simulated pad input: Tap presses and releases an action with frames
 * between, and Join connects a pad and taps Join so that a player enters. The tests then read
 * scene objects, views and state entities to check the splash over the Tutorial scene, that the
 * lobby dialogue appears once and locks the player while shown, and that the settings screen saves
 * a language and a resolution. The settings test resets both in a finally block, so its changes
 * never reach later tests, even when an assertion fails.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Velravex.Host;
using Velravex.Ui;
using Xunit;

namespace Velravex.Tests
{
    /// <summary>
    /// The Tutorial scene, the tutorial dialogue and the settings screen's language and resolution. The screens close
    /// when their animator states end (the pause screen and the unlock notification: MiscTests).
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// framesAfter lets a caller wait longer after the release; Join uses 30 frames so the new
        /// player can appear.
        /// </summary>
        private static void Tap(GameHost host, string player, string action, int framesAfter = 2)
        {
            host.Run("press " + player + " " + action);
            host.Frames(2);
            host.Run("release " + player + " " + action);
            host.Frames(framesAfter);
        }

        private static void Join(GameHost host, string pad)
        {
            host.Run("connect " + pad);
            Tap(host, pad, "Join", 30);
        }

        private static StateEntity[] Requests(GameHost host) =>
            host.Contexts.state.GetGroup(StateMatcher.ShowTutorialDialogueRequest).GetEntities();

        [Fact]
        public void AFirstStartShowsPressAnyButtonOverTheTutorialAndAJoinHidesTheSplash()
        {
            // Started with no scene argument; after 120 frames the splash is a root object of
            // scene 0 and the Tutorial is scene 1.
            GameHost host = GameHost.Start(output: new StringWriter());
            host.Frames(120);
            GameObject splash = SceneManager.GetSceneAt(0).GetRootGameObjects().Single(g => g.name == "Splash");

            Assert.Equal("Tutorial", SceneManager.GetSceneAt(1).name);
            Assert.Equal(GameState.TUTORIAL, host.Contexts.state.gameState.Value);
            Assert.True(splash.transform.Find("anyButtonText").gameObject.activeSelf);

            // Joining with the system pad must hide the whole splash object, not only its text.
            Join(host, "system");

            Assert.False(splash.activeSelf);
        }

        [Fact]
        public void TheLobbyDialogueAJoinAsksForShowsOnceAndConfirmClosesIt()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            host.Frames(5);
            Join(host, "system");
            host.Frames(60);
            // The view reference is kept so the same object can be checked as hidden after Confirm
            // and after the second join.
            UiDialogueView view = Object.FindObjectOfType<UiDialogueView>();
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();
            TutorialDialogue lobby = host.Contexts.state.settingsEntity.tutorialSettings.Value.Dialogues[TutorialDialogueType.LOBBY];

            Assert.Equal(lobby.Entries[0].EntryText, view.GetComponentInChildren<TMPro.TMP_Text>().text);
            // While the dialogue shows, the player holds a "dialogue" entry in its controllable
            // locks, which Confirm must remove.
            Assert.Contains("dialogue", player.controllableLocks.Value);

            Tap(host, "0", "Confirm", 30);

            Assert.False(view.gameObject.activeSelf);
            Assert.DoesNotContain("dialogue", player.controllableLocks.Value);

            Join(host, "1");
            host.Frames(90);
            // The LOBBY dialogue is asked for again by console command after a second pad joins;
            // because it was completed, the view stays hidden and no request entity is left.
            host.Run("command Tutorial.ShowTutorialDialogue LOBBY");
            host.Frames(2);

            Assert.Equal(2, host.Contexts.game.GetGroup(GameMatcher.Player).count);
            Assert.False(view.gameObject.activeSelf);
            Assert.Empty(Requests(host));
        }

        [Fact]
        public void LanguageAndResolutionChangeFromTheSettingsScreenAndAreSaved()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            // Marked completed before the first frames so the lobby dialogue does not take the
            // input meant for the menus.
            host.Contexts.state.tutorialService.Value.MarkDialogueCompleted(TutorialDialogueType.LOBBY);
            host.Frames(5);
            Join(host, "system");
            try
            {
                Tap(host, "0", "Options", 10);
                Tap(host, "0", "UISETTINGS", 10);
                // Language is the third row, Resolution the fourth.
                foreach (string action in new[] { "UIDOWN", "UIDOWN", "UIRIGHT", "Confirm", "UIDOWN", "UILEFT", "Confirm" })
                {
                    Tap(host, "0", action);
                }

                // Read back from storage rather than from the screen, so the test proves both
                // choices were saved.
                GameSettings saved = new FileStorage().Load<GameSettings>("Game_Settings");
                Assert.Equal("Spanish", saved.language);
                Assert.Equal("Spanish", VelravexLocalization.GetCurrentLanguage());
                Assert.Equal(1, saved.resolutionIndex);
                Assert.Equal(Screen.resolutions[1].width, Screen.currentResolution.width);
            }
            finally
            {
                // Both are process-wide, as in Unity: the next game starts with the defaults again.
                VelravexLocalization.SetLanguage("English");
                // The last entry of Screen.resolutions is what the finally block restores for
                // later tests.
                Resolution last = Screen.resolutions.Last();
                Screen.SetResolution(last.width, last.height, true, last.refreshRate);
            }
        }
    }
}
