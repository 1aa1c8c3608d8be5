using System.IO;
using Entitas;
using Velravex.Host;

namespace Velravex.Tests
{
    /// <summary>
    /// The practice room the attack, enemy and buff tests play in: a player with the Assault gun at (-2, 0) and a toad
    /// at (3, 0), driven by player 0's pad; its tap of an action and its walk serve the run tests too.
    /// </summary>
    internal static class PracticeRoom
    {
        public static GameHost Practice(StringWriter log)
        {
            GameHost host = GameHost.Start(Scenes.Practice, log);
            host.Frames(2);
            return host;
        }

        public static void Tap(GameHost host, string action)
        {
            host.Run("press 0 " + action);
            host.Frames(2);
            host.Run("release 0 " + action);
            host.Frames(2);
        }

        /// <summary>Player 0's pad holds an axis at a value for some frames, then lets go.</summary>
        public static void Walk(GameHost host, string axis, float value, int frames)
        {
            host.Run($"axis 0 {axis} {value}");
            host.Frames(frames);
            host.Run($"axis 0 {axis} 0");
            host.Frames(2);
        }

        public static GameEntity Player(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed)).GetSingleEntity();
    }
}
