/*
 * Checks the start-up flow by driving a GameHost with console text and frame counts, then reading
 * Unity's scene list and the state context. A fresh start loads Tutorial next to Initialization.
 * The "command Tutorial.Complete" line swaps Tutorial for Lobby and must leave the scene ready
 * with the LOBBY state. In the lobby, a first join from the system device must deactivate the
 * Splash root object. Each test builds its own host and repeats the same steps to reach the lobby.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Lists the names of the loaded scenes in SceneManager index order, so the asserts check
        /// both which scenes are loaded and their order.
        /// </summary>
        private static string[] LoadedScenes() =>
            Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name).ToArray();

        [Fact]
        public void FirstStartGoesToTutorialThenCompletingItTakesTheGameToTheLobby()
        {
            GameHost host = GameHost.Start(output: new StringWriter());
            host.Frames(120);
            Assert.Equal(new[] { "Initialization", "Tutorial" }, LoadedScenes());

            host.Run("command Tutorial.Complete");
            host.Frames(120);

            Assert.Equal(new[] { "Initialization", "Lobby" }, LoadedScenes());
            Assert.True(host.Contexts.state.isSceneReady);
            Assert.Equal(GameState.LOBBY, host.Contexts.state.gameState.Value);
        }

        [Fact]
        public void TheFirstJoinInTheLobbyHidesTheSplash()
        {
            GameHost host = GameHost.Start(output: new StringWriter());
            host.Frames(120);
            host.Run("command Tutorial.Complete");
            host.Frames(120);
            // Index 0 is the Initialization scene, per the first test's expected order. Single
            // throws unless exactly one root object is named Splash.
            GameObject splash = SceneManager.GetSceneAt(0).GetRootGameObjects().Single(g => g.name == "Splash");
            Assert.True(splash.activeSelf);

            host.Run("connect system");
            // The Join button is pressed, held for two frames and released; the splash is only
            // checked after 30 more frames.
            host.Run("press system Join");
            host.Frames(2);
            host.Run("release system Join");
            host.Frames(30);

            Assert.False(splash.activeSelf);
        }
    }
}
