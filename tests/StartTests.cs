using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    public class StartTests
    {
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
    }
}
