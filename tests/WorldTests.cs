/*
 * Drives level 8's content and boss behaviour end to end through a GameHost. Each test builds its
 * own host, places or walks to what it needs, advances the simulation by whole frames and then
 * checks entity state. Spawn and Kill act on entities directly, but Kill only queues a health
 * change request, so a death takes effect on later frames. Level8 is handed to StartRun as a setup
 * action that runs on the new host.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Entitas;
using UnityEngine;
using Velravex.Host;
using Xunit;
using static Velravex.Tests.PracticeRoom;

namespace Velravex.Tests
{
    /// <summary>
    /// Level 8's enemies and room (Rooms.json): the elite toad in its second wave, the exploding hornet, the walls,
    /// hole, small wall and decorations of its first room and the ice patch there; the Mega Toad's landing area.
    /// </summary>
    public class WorldTests
    {
        /// <summary>
        /// The run starts level 8, as the level selection's Confirm does once levels 1 to 7 are won: its first room is
        /// the world room.
        /// </summary>
        private static readonly System.Action<GameHost> Level8 = host => host.Contexts.state.ReplaceLevelsCurrentLevelIndex(7);

        private static GameEntity Spawn(GameHost host, EnemyType type, Vector2 position)
        {
            GameEntity enemy = host.Contexts.game.enemyFactory.Value.CreateEnemy(type, false);
            // The position is replaced after creation, overriding wherever the factory placed the
            // enemy.
            enemy.ReplacePosition(position);
            return enemy;
        }

        private static void Kill(GameHost host, GameEntity enemy)
        {
            // The requested change is minus the current health, credited to the player, so health
            // lands exactly at zero. For example, a 5-health enemy gets -5, and the following
            // frames handle it as a kill by the player.
            host.Contexts.game.CreateEntity().AddHealthChangeRequest(enemy.id.value, new HealthChangeCause(Player(host).id.value, null), -enemy.healthCurrent.Value);
        }

        [Fact]
        public void Level8sEliteStrategyPutsAnEliteToadInTheSecondWaveOnly()
        {
            GameHost host = StartRun(null, new StringWriter(), 1, Level8);
            // The player walks up for 48 frames before the room's spawning data is read.
            Walk(host, "MoveVertical", 1, 48);

            List<List<EnemyType>> waves = host.Contexts.game.roomEntity.enemiesSpawningData.AllEnemies;
            Assert.Equal(2, waves.Count);
            Assert.DoesNotContain(EnemyType.M12_T2_ELITE_TOAD, waves[0]);
            Assert.Contains(EnemyType.M12_T2_ELITE_TOAD, waves[1]);
        }

        [Fact]
        public void AKilledHornetExplodesAndHurtsOnlyAPlayerInItsRange()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            GameEntity far = Spawn(host, EnemyType.M2_T1_EXPLODING_HORNET, new Vector2(-2f, 5f));
            // The two hornets differ only in height, one 3.5 units closer, so one blast reaches
            // the player and the other does not. The 40 frames let both settle before health is
            // sampled.
            GameEntity near = Spawn(host, EnemyType.M2_T1_EXPLODING_HORNET, new Vector2(-2f, 1.5f));
            host.Frames(40);
            int health = player.healthCurrent.Value;

            Kill(host, far);
            host.Frames(30);
            // The far hornet's blast, given 30 frames to resolve, must leave health unchanged.
            Assert.Equal(health, player.healthCurrent.Value);

            Kill(host, near);
            host.Frames(30);
            Assert.Equal(health - 1, player.healthCurrent.Value);
        }

        [Fact]
        public void TheMegaToadsJumpLandsWithAnAreaThatHurtsAPlayerBesideIt()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            List<GameEntity> areas = new List<GameEntity>();
            // Every area is recorded as it is added, so areas that expire before the asserts are
            // still checked.
            host.Contexts.game.GetGroup(GameMatcher.AffectingArea).OnEntityAdded += (g, e, i, c) => areas.Add(e);
            GameEntity boss = Spawn(host, EnemyType.B_01_MEGA_TOAD, new Vector2(2f, 3f));
            host.Frames(2);
            // Integer division leaves the boss at (max-1)/2 health. For max 21: 20/2 = 10, damage
            // 11, remaining 10. For max 20: remaining 9, below half either way.
            int damage = boss.healthMax.Value - (boss.healthMax.Value - 1) / 2;
            host.Contexts.game.CreateEntity().AddHealthChangeRequest(boss.id.value, new HealthChangeCause(boss.id.value, null), -damage);
            GameEntity jump = SpecialMoveHelper.GetJumpingForSpecialMoveActor(boss);
            // As the boss starts its burst at the player, the player steps 2 units up and left, out of the bullets' line.
            host.Frames(140);
            host.Run("axis 0 MoveHorizontal -0.6");
            Walk(host, "MoveVertical", 0.8f, 24);
            host.Run("axis 0 MoveHorizontal 0");
            // Polling caps at 600 frames, so a jump that never starts fails the assert below
            // instead of hanging.
            for (int i = 0; i < 600 && !jump.isSpecialMovePerforming; i++)
            {
                host.Frames(1);
            }

            Assert.True(jump.isSpecialMovePerforming);
            // While the boss is airborne, no area aimed at players may exist yet.
            Assert.DoesNotContain(areas, a => a.hasDamage && a.damage.TargetedTeam == Team.Players);
            for (int i = 0; i < 600 && jump.isSpecialMovePerforming; i++)
            {
                host.Frames(1);
            }

            // Health is sampled in the frame the jump ends, so the single next frame shows the
            // landing's damage alone.
            int health = player.healthCurrent.Value;
            host.Frames(1);
            // Exactly one range-2 area aimed at players must appear, and it must be within 2 units
            // of the player.
            GameEntity landing = Assert.Single(areas, a => a.hasDamage && a.damage.TargetedTeam == Team.Players && a.affectingArea.Value.Range == 2f);
            Assert.True(Vector2.Distance(landing.position.Value, player.position.Value) < 2f);
            Assert.Equal(health - 1, player.healthCurrent.Value);
        }

        [Fact]
        public void AKilledBosssDropLandsAwayFromItsCentreWithinTheLootRadiusAndIsTakenOnlyWhereItLanded()
        {
            GameHost host = StartRun("BossRoom", new StringWriter());
            host.Frames(210);
            GameEntity boss = host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities().Single(e => e.enemy.Rank == EnemyRank.Boss);
            // The body's centre is read before the kill, while the boss still exists.
            Vector2 centre = boss.collisionRoot.Value.GetCollisionHolder(CollisionLayer.PHYSICAL_BODY).Position;
            Kill(host, boss);
            host.Frames(240);

            IGroup<GameEntity> drops = host.Contexts.game.GetGroup(GameMatcher.DroppedItemView);
            GameEntity drop = drops.GetSingleEntity();
            Vector2 landed = drop.lootView.Value.transform.Find("Main").position;
            float distance = Vector2.Distance(centre, landed);
            // The lower bound of 0.1 shows the drop moved away from the centre. The 0.01 on the
            // radius absorbs float error.
            Assert.InRange(distance, 0.1f, host.Contexts.state.settingsEntity.enemiesSettings.Value.LootDropSettings.Radius + 0.01f);

            Player(host).ReplacePosition(centre);
            host.Frames(2);
            Tap(host, "Interact");
            // Interacting at the centre must leave the drop untaken.
            Assert.True(drops.ContainsEntity(drop));

            Player(host).ReplacePosition(landed);
            host.Frames(2);
            Tap(host, "Interact");
            Assert.False(drops.ContainsEntity(drop));
        }

        [Fact]
        public void TheWorldRoomIsBuiltWithWallsAHoleASmallWallAndDecorations()
        {
            GameHost host = StartRun(null, new StringWriter(), 1, Level8);

            string views = host.Objects("Views", 1);
            // Lines are matched whole after trimming, so exactly four walls are counted rather
            // than mere presence.
            Assert.Equal(4, views.Split('\n').Count(l => l.Trim() == "WorldWall(Clone)"));
            Assert.Contains("WorldHole(Clone)", views);
            Assert.Contains("WorldSmallWall(Clone)", views);
            Transform container = host.Contexts.state.runRoomPools.RoomContainer.Containers.DecorationContainer;
            // Decorations are checked by the container's child count, not by their view names.
            Assert.NotEqual(0, container.childCount);
        }

        [Fact]
        public void APlayerOnTheIceHasItsMassAndDragChangedAndRestoredWhenItLeaves()
        {
            GameHost host = StartRun(null, new StringWriter(), 1, Level8);
            Rigidbody2D body = Player(host).rigidbody2d.Value;

            Walk(host, "MoveVertical", 1, 22);
            // After 22 frames of walking up the player is on the ice. Drag is compared to 3
            // decimal places.
            Assert.Equal(0.5f, body.mass);
            Assert.Equal(0.1f, body.drag, 3);

            Walk(host, "MoveVertical", 1, 24);
            // Another 24 frames carry the player off the ice, and mass and drag return to 1.
            Assert.Equal(1f, body.mass);
            Assert.Equal(1f, body.drag);
        }
    }
}
