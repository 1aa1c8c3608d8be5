/*
 * Joins two pads in the lobby through host commands and confirms only pad 0's skin. It then holds
 * both pads right and presses Dash twice, measuring player 0's x travel in each twelve-frame
 * phase. Run sends all of its command lines before it advances frames, so presses on several pads
 * land in the same frame. Player finds a player by id, and X reads its position's x.
 */
using System.IO;
using System.Linq;
using Entitas;
using UnityEngine;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    /// <summary>
    /// Walking and dashing by pad input in the lobby, once a player's skin is confirmed.
    /// </summary>
    public class MovementTests
    {
        private static void Run(GameHost host, int framesAfter, params string[] lines)
        {
            foreach (string line in lines)
            {
                host.Run(line);
            }

            host.Frames(framesAfter);
        }

        /// <summary>
        /// Single throws if no player has the id, or if more than one does.
        /// </summary>
        private static GameEntity Player(GameHost host, int id) =>
            host.Contexts.game.GetGroup(GameMatcher.Player).GetEntities().Single(p => p.player.PlayerId == id);

        private static float X(GameEntity player) => player.position.Value.x;

        [Fact]
        public void AConfirmedPlayerWalksAndDashesFartherOnceACooldownWhileAnUnconfirmedOneStays()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            Run(host, 5);
            Run(host, 2, "connect system", "press system Join");
            Run(host, 30, "release system Join", "connect 1");
            Run(host, 2, "press 1 Join");
            Run(host, 30, "release 1 Join");
            Run(host, 2, "press 0 Confirm");
            Run(host, 90, "release 0 Confirm");
            GameEntity walker = Player(host, 0);
            GameEntity waiting = Player(host, 1);
            Vector2 waitingStart = waiting.position.Value;
            float start = X(walker);

            // The axis is never reset, so both dash phases below keep walking too.
            Run(host, 12, "axis 0 MoveHorizontal 1", "axis 1 MoveHorizontal 1");
            float walk = X(walker) - start;
            Run(host, 2, "press 0 Dash");
            Run(host, 10, "release 0 Dash");
            float dash = X(walker) - start - walk;
            Run(host, 2, "press 0 Dash");
            Run(host, 10, "release 0 Dash");
            // Each dash phase lasts twelve frames, like the walk, so a press that does not dash
            // covers about one walk. With a walk of 1.0, the first dash must exceed 3.0 while the
            // second press stays within 0.8 to 1.3.
            float secondDash = X(walker) - start - walk - dash;

            // Twelve frames at movement force 5 walk about one unit to the right, and the view shows it.
            Assert.InRange(walk, 0.8f, 1.05f);
            // The cast to Vector2 drops the transform's z before comparing.
            Assert.Equal(walker.position.Value, (Vector2)walker.transform.Value.position);
            Assert.True(dash > 3f * walk);
            Assert.InRange(secondDash, 0.8f, 1.3f);
            Assert.Equal(waitingStart, waiting.position.Value);
            Assert.False(waiting.hasControllable);
        }
    }
}
