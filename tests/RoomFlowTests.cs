using System.IO;
using System.Linq;
using Entitas;
using UnityEngine.SceneManagement;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    /// <summary>
    /// The room flow, driven by pads from the lobby: entering, activation, the waves, the exit, leaving and the vote.
    /// </summary>
    public class RoomFlowTests
    {
        private static void Script(GameHost host, string lines)
        {
            foreach (string line in lines.Split('\n'))
            {
                host.Run(line);
            }
        }

        private static GameEntity[] Players(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed)).GetEntities();

        /// <summary>Two pads join and confirm their skins (no class is picked), walk into the ready area and start the run.</summary>
        private const string JoinAndStartTheRun =
            "connect system\npress system Join\nframes 2\nrelease system Join\nframes 30\nconnect 1\npress 1 Join\n"
            + "frames 2\nrelease 1 Join\nframes 30\npress 0 Confirm\npress 1 Confirm\nframes 2\nrelease 0 Confirm\nrelease 1 Confirm\n"
            + "frames 90\naxis 0 MoveHorizontal 1\naxis 1 MoveHorizontal 1\nframes 18\naxis 1 MoveHorizontal 0\nframes 36\n"
            + "axis 0 MoveHorizontal 0\naxis 0 MoveVertical 1\naxis 1 MoveVertical 1\nframes 97\naxis 0 MoveVertical 0\n"
            + "axis 1 MoveVertical 0\nframes 190\npress 0 Confirm\nframes 2\nrelease 0 Confirm\nframes 240";

        /// <summary>Both clear the first room, go out of its exit and vote the boss room.</summary>
        private const string ClearTheFirstRoomAndVoteTheBossRoom =
            "axis 0 MoveVertical 1\nframes 60\naxis 0 MoveVertical 0\nframes 2\npress 0 Shoot\npress 1 Shoot\nframes 600\n"
            + "release 0 Shoot\nrelease 1 Shoot\naxis 0 MoveVertical 1\naxis 0 MoveHorizontal 1\nframes 18\naxis 0 MoveHorizontal 0\n"
            + "frames 42\naxis 0 MoveVertical 0\nframes 2\npress 0 Interact\nframes 2\nrelease 0 Interact\nframes 40\n"
            + "axis 1 MoveVertical 1\naxis 1 MoveHorizontal 1\nframes 6\naxis 1 MoveHorizontal 0\nframes 114\naxis 1 MoveVertical 0\n"
            + "frames 2\npress 1 Interact\nframes 2\nrelease 1 Interact\nframes 50\npress 0 Confirm\nframes 2\nrelease 0 Confirm\n"
            + "frames 10\npress 1 Confirm\nframes 2\nrelease 1 Confirm\nframes 280";

        // ---- job: the first room to the boss room ----

        [Fact]
        public void TwoClasslessPlayersClearTheFirstRoomGoOutOfItsExitAndVoteTheBossRoom()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            host.Frames(5);
            Script(host, JoinAndStartTheRun);
            GameEntity room = host.Contexts.game.roomEntity;
            Assert.Equal(RoomType.Starting, room.room.Type);
            Assert.All(Players(host), p => Assert.True(p.isActorEnteredRoom && p.playerCharacterClass.Value == CharacterClassType.Assault));
            GameEntity exit = host.Contexts.game.GetGroup(GameMatcher.RoomExit).GetSingleEntity();
            host.Frames(30);
            Assert.False(room.isRoomActivated);

            // Player 0 steps away from the entrance: the first wave comes; both shoot every wave dead.
            Script(host, "axis 0 MoveVertical 1\nframes 60\naxis 0 MoveVertical 0\nframes 2");
            Assert.True(room.isRoomActivated);
            Assert.Equal(2, host.Contexts.game.GetGroup(GameMatcher.Enemy).count);
            Assert.False(exit.isRoomExitOpen);
            Script(host, "press 0 Shoot\npress 1 Shoot\nframes 600\nrelease 0 Shoot\nrelease 1 Shoot");
            Assert.Equal(2, room.enemiesSpawningCurrentWaveIndex.Value);
            Assert.True(room.isRoomCompleted);
            Assert.True(exit.isRoomExitOpen);

            // Each walks to the exit and presses Interact; the room is left only when both are out.
            Script(host, "axis 0 MoveVertical 1\naxis 0 MoveHorizontal 1\nframes 18\naxis 0 MoveHorizontal 0\nframes 42\n"
                + "axis 0 MoveVertical 0\nframes 2\npress 0 Interact\nframes 2\nrelease 0 Interact\nframes 40");
            Assert.Contains(RoomExitConstants.LOCK_REASON, Players(host).Single(p => p.player.PlayerId == 0).controllableLocks.Value);
            Assert.False(room.isRoomLeaving);
            Script(host, "axis 1 MoveVertical 1\naxis 1 MoveHorizontal 1\nframes 6\naxis 1 MoveHorizontal 0\nframes 114\n"
                + "axis 1 MoveVertical 0\nframes 2\npress 1 Interact\nframes 2\nrelease 1 Interact\nframes 50");
            Assert.True(room.isRoomLeaving);

            // Both vote the one room offered: Loading, then the boss room with its boss.
            Script(host, "press 0 Confirm\nframes 2\nrelease 0 Confirm\nframes 10\npress 1 Confirm\nframes 2\nrelease 1 Confirm\nframes 80");
            Assert.Contains(Scenes.Loading, Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name));
            host.Frames(200);
            Assert.Equal(RoomType.Boss, host.Contexts.game.roomEntity.room.Type);
            Assert.Equal(EnemyRank.Boss, host.Contexts.game.GetGroup(GameMatcher.Enemy).GetSingleEntity().enemy.Rank);
        }

        // ---- job: the run's end banks its fame ----

        [Fact]
        public void TheBossKillThatWinsTheRunIsBankedWithItsLikesAndTheNextRunStartsWithNoLikes()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            host.Frames(5);
            Script(host, JoinAndStartTheRun + "\n" + ClearTheFirstRoomAndVoteTheBossRoom);
            StateEntity run = host.Contexts.state.runEntity;
            FameService fame = host.Contexts.state.fameService.Value;
            int levelBefore = fame.CurrentLevel, amountBefore = fame.CurrentAmount;

            Script(host, "frames 60\npress 0 Shoot\npress 1 Shoot\nframes 600\nrelease 0 Shoot\nrelease 1 Shoot");
            Assert.Equal(0, host.Contexts.game.GetGroup(GameMatcher.Enemy).count);
            Assert.Equal(RunResult.Completed, run.runFinished.Value);
            int banked = fame.CurrentAmount - amountBefore;
            for (int level = levelBefore; level < fame.CurrentLevel; level++)
            {
                banked += fame.GetFameRequiredForNextLevel(level);
            }

            // The boss's fame and its likes (turned into fame) are in what was banked; none is left in the vault.
            Assert.Equal(run.runFame.Value, banked);
            Assert.Equal(0, host.Contexts.state.likeVault.Value);

            // A like left in the vault does not reach the next run started from the level selection.
            LikesHelper.AddRoomLikes(3);
            RunHelper.CreateRun();
            Assert.Equal(0, host.Contexts.state.likeVault.Value);
        }
    }
}
