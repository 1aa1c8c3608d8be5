/*
 * Checks the health rules by driving a real GameHost: each test starts the practice scene or a
 * lobby, sends pad input as text commands, advances whole frames and then reads the players'
 * health, protection and daze components. Lobby joins and confirms pads the way a person would,
 * Player picks a living player by id, and Change injects a health change request entity and runs
 * one frame so the health systems handle it. Frame counts assume 60 frames a second, as in the
 * other test files.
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
    /// Health: contact hits, health change requests, invincibility, shields, daze, revive and death.
    /// </summary>
    public class HealthTests
    {
        /// <summary>
        /// Starts the practice room and runs five frames before handing it back; its log goes to a
        /// throwaway writer.
        /// </summary>
        private static GameHost Practice()
        {
            GameHost host = GameHost.Start(Scenes.Practice, new StringWriter());
            host.Frames(5);
            return host;
        }

        /// <summary>The lobby (no enemies) with pads 0..count-1 joined, then their skins confirmed.</summary>
        internal static GameHost Lobby(int count)
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            host.Frames(5);
            for (int i = 0; i < count; i++)
            {
                // Pad 0 is joined as "system" and the others by their index, so Lobby(2) connects
                // "system" and then "1"; Confirm is then pressed on "0" and "1".
                string pad = i == 0 ? "system" : i.ToString();
                host.Run("connect " + pad);
                host.Run("press " + pad + " Join");
                host.Frames(2);
                host.Run("release " + pad + " Join");
                host.Frames(30);
            }

            // Every Confirm press goes in before one shared two-frame wait and every release after
            // it, so all pads confirm on the same frames; the 90 frames after that let the players
            // leave their skin switchers.
            for (int i = 0; i < count; i++)
            {
                host.Run("press " + i + " Confirm");
            }

            host.Frames(2);
            for (int i = 0; i < count; i++)
            {
                host.Run("release " + i + " Confirm");
            }

            host.Frames(90);
            return host;
        }

        /// <summary>
        /// Single throws unless exactly one living player has this id.
        /// </summary>
        private static GameEntity Player(GameHost host, int id) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed))
                .GetEntities().Single(p => p.player.PlayerId == id);

        /// <summary>A health change as the heart, medkit and station handlers make it.</summary>
        internal static void Change(GameHost host, GameEntity target, int amount)
        {
            // The cause carries no source entity, only the "test" label; the single frame lets the
            // request be applied before the caller reads health.
            host.Contexts.game.CreateEntity().AddHealthChangeRequest(target.id.value, new HealthChangeCause(HealthChangeCause.NoEntity, "test"), amount);
            host.Frames(1);
        }

        // ---- job: walking into the toad ----

        [Fact]
        public void WalkingIntoTheToadHurtsThePlayerOnceThenItIsInvincibleForItsTime()
        {
            GameHost host = Practice();
            GameEntity player = Player(host, 0);

            // From (-2, 0) the player walks right through the toad at (3, 0) for a second.
            host.Run("axis 0 MoveHorizontal 1");
            host.Frames(60);

            // 4 out of a full 5 means exactly one contact hit landed, even though the player
            // passed through the toad.
            Assert.Equal(4, player.healthCurrent.Value);
            Assert.True(player.isTimedInvincible);
            Assert.True(player.position.Value.x > 2.5f);

            // Walking back through the toad while still invincible leaves health at 4.
            host.Run("axis 0 MoveHorizontal -1");
            host.Frames(50);

            Assert.Equal(4, player.healthCurrent.Value);
            Assert.True(player.position.Value.x < 2f);
        }

        // ---- rules ----

        [Fact]
        public void HealthStaysWithinZeroAndItsMaximum()
        {
            GameHost host = Lobby(1);
            GameEntity player = Player(host, 0);

            // Healing at full health stays at 5 and records no last cause.
            Change(host, player, 3);
            Assert.Equal(5, player.healthCurrent.Value);
            Assert.False(player.hasHealthLastCause);

            // 5 - 2 = 3, a zero change does nothing, 120 frames let invincibility end, then +4 is
            // capped at 5 rather than reaching 7.
            Change(host, player, -2);
            Change(host, player, 0);
            host.Frames(120);
            Change(host, player, 4);
            Assert.Equal(5, player.healthCurrent.Value);

            // 5 - 9 stops at 0, and reaching 0 dazes the player instead of killing it.
            Change(host, player, -9);
            Assert.Equal(0, player.healthCurrent.Value);
            Assert.True(player.isDazed);
        }

        [Fact]
        public void AnInvinciblePlayerTakesNoHitAndAShieldTemporaryFirstTakesAHitInsteadOfHealth()
        {
            GameHost host = Lobby(1);
            GameEntity player = Player(host, 0);
            // One persistent and one temporary protection point.
            player.ReplaceProtectionAmount(1, 1);

            // The first hit takes the temporary point and starts invincibility; the second comes
            // while invincible and changes nothing; after 120 frames the persistent point goes,
            // then after another 120 frames health itself.
            Change(host, player, -1);
            Assert.Equal(new[] { 1, 0, 5 }, new[] { player.protectionAmount.PersistantValue, player.protectionAmount.TemporaryValue, player.healthCurrent.Value });
            Assert.True(player.isTimedInvincible);

            Change(host, player, -1);
            Assert.Equal(new[] { 1, 0, 5 }, new[] { player.protectionAmount.PersistantValue, player.protectionAmount.TemporaryValue, player.healthCurrent.Value });

            host.Frames(120);
            Change(host, player, -1);
            host.Frames(120);
            Change(host, player, -1);
            Assert.Equal(new[] { 0, 0, 4 }, new[] { player.protectionAmount.PersistantValue, player.protectionAmount.TemporaryValue, player.healthCurrent.Value });
        }

        [Fact]
        public void ADazedPlayerIsRevivedByATeammateStandingInItsDazeArea()
        {
            GameHost host = Lobby(2);
            GameEntity player = Player(host, 1);
            Vector2 lyingAt = player.position.Value;

            // Player 1 drops from 5 to 0; holding its stick for 20 frames does not move it,
            // because a dazed player loses its controllable component.
            Change(host, player, -5);
            host.Run("axis 1 MoveHorizontal 1");
            host.Frames(20);
            Assert.True(player.isDazed);
            Assert.False(player.hasControllable);
            Assert.Equal(lyingAt, player.position.Value);
            Assert.Equal(2.5f, player.dazedTimer.Value);
            // Player 1 was hit, player 0 never was.
            Assert.True(host.Contexts.state.analyticsService.Value.AnyPlayerFinishedWithoutAnyHit());

            host.Run("axis 1 MoveHorizontal 0");
            // Player 0 walks right for 24 frames into the dazed player's area, then stands still
            // for 100 frames, which revives player 1 with 3 health and pad 1 in control.
            host.Run("axis 0 MoveHorizontal 1");
            host.Frames(24);
            host.Run("axis 0 MoveHorizontal 0");
            host.Frames(100);

            Assert.False(player.isDazed);
            Assert.False(player.isHealthDead);
            Assert.Equal(3, player.healthCurrent.Value);
            Assert.Equal(1, player.controllable.ControllerId);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.DazedPlayerId).NoneOf(GameMatcher.Destroyed)).GetEntities());
            Assert.Equal(1, host.Contexts.state.analyticsService.Value.RoomData.ReviveCounter);
        }

        [Fact]
        public void ALoneDazedPlayerDiesWhenItsTimerRunsOutAndTheRunIsLost()
        {
            GameHost host = Lobby(1);
            // As the level selection's confirm starts it.
            RunHelper.CreateRun();
            // Waits up to 600 frames for the run to build its first room.
            for (int i = 0; i < 600 && !host.Contexts.game.hasRoom; i++)
            {
                host.Frames(1);
            }

            host.Frames(2);
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed)).GetSingleEntity();
            // A step up activates the room: its first wave comes.
            PracticeRoom.Walk(host, "MoveVertical", 1, 60);
            GameEntity[] enemies = host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities();
            Assert.NotEmpty(enemies);

            // After 60 frames the player is dazed but the room has not failed yet; after 150 more
            // frames, 210 frames in all, the 2.5 s timer has run out.
            Change(host, player, -5);
            host.Frames(60);
            Assert.True(player.isDazed);
            Assert.False(host.Contexts.game.roomEntity.isRoomFailed);

            host.Frames(150);
            Assert.True(player.isHealthDead);
            Assert.True(host.Contexts.game.roomEntity.isRoomFailed);
            // The failed room's enemies can no longer be hurt.
            Assert.All(enemies, enemy => Assert.True(enemy.isAfterGameInvincible));
            Assert.Equal(RunResult.Failed, host.Contexts.state.runEntity.runFinished.Value);

            // Another 70 frames let the game over screen open.
            host.Frames(70);
            Assert.Contains(host.Contexts.ui.uiEntity.uiOpenScreens.Value, screen => screen is Velravex.Ui.UiGameOverPresenter);
        }
    }
}
