/*
 * Drives enemy AI through the game host: each test spawns or sets up enemies, runs a fixed number
 * of frames and then checks components, views and the attacks they made. Practice and the other
 * static PracticeRoom helpers provide the room described in the class summary, Spawn adds enemies
 * to it, and Attacks subscribes to the attack group, so attacks made later are collected even
 * after they leave that group. Most tests log to a StringWriter and end by asserting it has no
 * "[exception]" entry, so an error logged inside a behaviour tree fails the test even when the
 * other checks pass.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BehaviorDesigner.Runtime;
using Entitas;
using UnityEngine;
using Velravex.Host;
using Xunit;
using static Velravex.Tests.PracticeRoom;

namespace Velravex.Tests
{
    /// <summary>
    /// Enemies' behaviour trees and the mobs that attack by themselves, in the practice room (a player with the Assault
    /// gun at (-2, 0), a toad at (3, 0)); the enemies beside the toad are made by the game's enemy factory from the
    /// shipped data, as its spawning does.
    /// </summary>
    public class EnemyTests
    {
        /// <summary>
        /// Single throws unless the room has exactly one jumping toad, so every test that uses this
        /// helper also depends on the room's setup.
        /// </summary>
        private static GameEntity Toad(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities().Single(e => e.enemy.Type == EnemyType.M12_T1_JUMPING_TOAD);

        private static GameEntity Spawn(GameHost host, EnemyType type, Vector2 position)
        {
            // The enemy is made exactly as the game's spawning makes it, then moved; no frame runs
            // in between, so its tree first runs at the new position.
            GameEntity enemy = host.Contexts.game.enemyFactory.Value.CreateEnemy(type, false);
            enemy.ReplacePosition(position);
            return enemy;
        }

        /// <summary>The attack entities made from now on.</summary>
        private static List<GameEntity> Attacks(GameHost host)
        {
            // Only entities added after this call are seen; the handler is never removed, and the
            // list keeps its references even to attacks later destroyed.
            List<GameEntity> attacks = new List<GameEntity>();
            host.Contexts.game.GetGroup(GameMatcher.Attack).OnEntityAdded += (g, e, i, c) => attacks.Add(e);
            return attacks;
        }

        /// <summary>
        /// Transform.Find returns null for a missing child, so a renamed child shows up as a
        /// NullReferenceException rather than as false.
        /// </summary>
        private static bool IsActive(GameEntity entity, string child) => entity.view.Value.transform.Find(child).gameObject.activeSelf;

        [Fact]
        public void ATurretFiresByItselfAtTheToadAndHurtsIt()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            GameEntity toad = Toad(host);
            List<GameEntity> attacks = Attacks(host);
            // The turret is made by console command, picked up with Interact, then deployed with
            // Special_Use.
            host.Run("command Specials.Create TURRET");
            host.Frames(2);
            Tap(host, "Interact");
            Tap(host, "Special_Use");
            // The turret is told apart from the player by having an attacking actor and no player
            // component; Single fails if deploying made none or more than one.
            GameEntity turret = host.Contexts.game.GetEntitiesWithTeam(Team.Players).Single(e => !e.hasPlayer && e.hasAttackingActor);

            host.Frames(40);

            // At least one attack must have the turret as its actor owner, not the player's gun.
            Assert.Contains(attacks, a => a.actorOwnerId.Value == turret.id.value);
            Assert.True(toad.healthCurrent.Value < toad.healthMax.Value);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void TheWormHidesUntargetableShowsAgainAndItsRaysHurtThePlayer()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            GameEntity player = Player(host);
            // Placed at the origin, two units from the player at (-2, 0), which is inside the
            // range of 4 mentioned below.
            GameEntity worm = Spawn(host, EnemyType.R3_T1_UMBRELLA_WORM, new Vector2(0f, 0f));
            // The group stays live, so rays.count gives the number of rays at the moment each
            // assert runs.
            IGroup<GameEntity> rays = host.Contexts.game.GetGroup(GameMatcher.ConstantRay);
            // Its tree starts with its view, next frame; from then on its targeting is disabled until its rays.
            host.Frames(5);

            // After a second it hides, and nobody can target it.
            host.Frames(95);
            Assert.False(worm.isTargetableActor);
            Assert.False(worm.isTargetingAllowed);
            Assert.False(worm.hasTargetingCurrentTarget);
            Assert.False(IsActive(worm, "Visible"));
            Assert.NotEqual(worm.id.value, player.targetingCurrentTarget.EntityId);
            // While it hides, the count must be zero, which means no rays exist until it shows
            // itself.
            Assert.Equal(0, rays.count);

            // A second later it shows again, the player within its weapon's range (4): its four rays, 4 units long,
            // start where it stands; the player on one of them is hurt by it.
            host.Frames(100);
            Assert.True(worm.isTargetableActor);
            Assert.True(IsActive(worm, "Visible"));
            Assert.True(worm.isConstantRayActorShowRays);
            Assert.Equal(4, rays.count);
            // The length is compared to three decimal places, allowing for float rounding between
            // the rays' start and end points.
            Assert.All(rays.GetEntities(), r => Assert.Equal(4f, Vector2.Distance(r.constantRay.Start, r.constantRay.End), 3));
            Assert.True(player.healthCurrent.Value < player.healthMax.Value);
            // The player's last damage must come from one of the ray entities, not from the worm
            // itself.
            Assert.Contains(rays.GetEntities(), r => r.id.value == player.healthLastCause.Value.causeEntityId);

            // StopShowingRays ends them after a second and a half.
            host.Frames(90);
            Assert.False(worm.isConstantRayActorShowRays);
            Assert.Equal(0, rays.count);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void TheBatWandersThenRushesAtThePlayer()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            GameEntity player = Player(host);
            // Spawned at (-2, 6), six units straight above the player.
            GameEntity bat = Spawn(host, EnemyType.M6_T1_RAGING_BAT, new Vector2(-2f, 6f));
            List<Vector2> rushes = new List<Vector2>();
            host.Contexts.game.GetGroup(GameMatcher.SpecialMovePerforming).OnEntityAdded += (g, e, i, c) =>
            {
                // Records where each rushing special move is headed at the moment it starts,
                // leaving other special moves out.
                if (e.hasSpecialMoveRushing) rushes.Add(e.specialMoveFinalPosition.Value);
            };

            host.Frames(3);
            float wanderDistance = Vector2.Distance(bat.movementDestination.Value, new Vector2(-2f, 6f));
            // After three frames its first wander destination should lie between one and two units
            // from where it spawned.
            Assert.InRange(wanderDistance, 1f, 2f);

            host.Frames(120);
            // Exactly one rush within 120 frames, aimed within half a unit of the player, who
            // never moves in this test.
            Vector2 rush = Assert.Single(rushes);
            Assert.True(Vector2.Distance(rush, player.position.Value) < 0.5f);
            host.Frames(40);
            // Forty frames after the rush, the bat has closed to within 1.5 units of the player.
            Assert.True(Vector2.Distance(bat.position.Value, player.position.Value) < 1.5f);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void TheBatShotDeadSplitsIntoTwoHuggersWalkingAwayFromIt()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            GameEntity bat = Spawn(host, EnemyType.M6_T1_RAGING_BAT, new Vector2(0f, 0f));
            int batId = bat.id.value;

            // deathPosition is updated before each frame, so when the loop ends it holds the last
            // position the bat had while still alive.
            Vector2 deathPosition = bat.position.Value;
            host.Run("press 0 Shoot");
            // hasPosition is checked first because a dead bat may lose its position component; the
            // 120-frame cap stops a bat that never dies from hanging the test.
            for (int i = 0; i < 120 && bat.hasPosition && !bat.isHealthDead; i++)
            {
                deathPosition = bat.position.Value;
                host.Frames(1);
            }

            host.Run("release 0 Shoot");
            // Only the huggers spawned from the bat carry the parent info, so this group should
            // hold exactly two.
            GameEntity[] huggers = host.Contexts.game.GetGroup(GameMatcher.SpawnOnDeadParentInfo).GetEntities();
            Assert.Equal(2, huggers.Length);
            Assert.All(huggers, h => Assert.Equal(EnemyType.M3_T0_HUGGER, h.enemy.Type));
            Assert.All(huggers, h => Assert.Equal(batId, h.spawnOnDeadParentInfo.ParentId));
            // Vector2 == is Unity's approximate equality, so the two directions must be opposite
            // to within rounding.
            Assert.True(huggers[0].spawnOnDeadParentInfo.DirectionFromParent == -huggers[1].spawnOnDeadParentInfo.DirectionFromParent);

            // Their dummy movement takes the direction their parent handed over.
            host.Frames(20);
            // Huggers already destroyed are skipped, since they have no movement left to check.
            foreach (GameEntity hugger in huggers.Where(h => !h.isDestroyed))
            {
                Assert.True(hugger.spawnOnDeadParentInfo.DirectionFromParent == hugger.movementDirection.Value);
                // Each surviving hugger has moved more than half a unit away from where the bat
                // died.
                Assert.True(Vector2.Distance(hugger.position.Value, deathPosition) > 0.5f);
            }

            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void InARunsRoomTheMegaToadSpawnsABatAndAWormShowsItsBeamsAndFiresABurst()
        {
            StringWriter log = new StringWriter();
            // Starts in the lobby rather than the practice room, because the real run started
            // below brings the room's spawning systems along.
            GameHost host = GameHost.Start(Scenes.Lobby, log);
            host.Frames(5);
            // Two pads join and confirm, walk into the ready area and start the run: the first room, its spawning
            // systems running, the players at its entrance (8.5, 1) and (9.5, 1).
            foreach (string line in ("connect system\npress system Join\nframes 2\nrelease system Join\nframes 30\nconnect 1\n"
                + "press 1 Join\nframes 2\nrelease 1 Join\nframes 30\npress 0 Confirm\npress 1 Confirm\nframes 2\nrelease 0 Confirm\n"
                + "release 1 Confirm\nframes 90\naxis 0 MoveHorizontal 1\naxis 1 MoveHorizontal 1\nframes 18\naxis 1 MoveHorizontal 0\n"
                + "frames 36\naxis 0 MoveHorizontal 0\naxis 0 MoveVertical 1\naxis 1 MoveVertical 1\nframes 97\naxis 0 MoveVertical 0\n"
                + "axis 1 MoveVertical 0\nframes 190\npress 0 Confirm\nframes 2\nrelease 0 Confirm\nframes 240").Split('\n'))
            {
                // Each line is one host command in the same syntax the other tests send one at a
                // time.
                host.Run(line);
            }

            GameEntity boss = Spawn(host, EnemyType.B_01_MEGA_TOAD, new Vector2(10f, 8f));
            // Its tree starts with its view, next frame, and first disables its targeting.
            host.Frames(5);
            // Subscribed only after the first five frames, so attacks made before then are not
            // counted.
            List<GameEntity> attacks = Attacks(host);

            host.Frames(5);
            GameEntity[] minions = host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities().Where(e => e != boss).ToArray();
            // Sorting the enum values makes the check independent of spawn order; it expects
            // exactly one bat and one worm besides the boss.
            Assert.Equal(new[] { EnemyType.M6_T1_RAGING_BAT, EnemyType.R3_T1_UMBRELLA_WORM }, minions.Select(e => e.enemy.Type).OrderBy(t => t));
            Assert.True(boss.bossAssView.Value.IsShooting);
            // After these five frames the view already reports shooting, but no attack tagged as
            // the mega toad's exists yet.
            Assert.DoesNotContain(attacks, a => a.hasShotByEnemy && a.shotByEnemy.Value == EnemyType.B_01_MEGA_TOAD);

            host.Frames(70);
            // Seventy frames later its burst has made at least one such attack, and the view has
            // stopped shooting.
            Assert.Contains(attacks, a => a.hasShotByEnemy && a.shotByEnemy.Value == EnemyType.B_01_MEGA_TOAD);
            Assert.False(boss.bossAssView.Value.IsShooting);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void UnderHalfItsHealthTheMegaToadChangesPhaseThenJumpsAtAPlayer()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            GameEntity boss = Spawn(host, EnemyType.B_01_MEGA_TOAD, new Vector2(2f, 3f));
            host.Frames(2);
            // Hurt through the game's health pipeline, to just under half of its health.
            int damage = boss.healthMax.Value - (boss.healthMax.Value - 1) / 2;
            // A fresh entity carrying the request goes through the same health pipeline as damage
            // from hits.
            host.Contexts.game.CreateEntity().AddHealthChangeRequest(boss.id.value, new HealthChangeCause(boss.id.value, null), -damage);

            host.Frames(90);
            EnemyPhaseView phaseView = boss.enemyPhaseView.Value;
            Assert.True(boss.isBossAngry);
            Assert.True(phaseView.IsChangingPhase);
            Assert.True(IsActive(boss, "PhaseChangeEnter"));

            host.Frames(60);
            Assert.False(phaseView.IsChangingPhase);
            // By now the phase change has finished and the boss's skin has switched to "angry".
            Assert.Equal("angry", boss.view.Value.GetComponent<SkinView>().CurrentSkin);
            host.Frames(40);
            // The jump is read from the entity the helper returns for the boss.
            Assert.True(SpecialMoveHelper.GetJumpingForSpecialMoveActor(boss).isSpecialMovePerforming);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void ADeactivatedArmedEnemyNeitherTargetsNorFires()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity boss = Spawn(host, EnemyType.B_01_MEGA_TOAD, new Vector2(2f, 3f));
            // As a room's enemies before the room starts.
            EnemyHelper.DeactivateEnemy(boss);
            // Collected only after deactivation, so any attack recorded here was made while the
            // boss was deactivated or after it was activated again.
            List<GameEntity> attacks = Attacks(host);

            host.Frames(60);
            // Sixty frames as a deactivated enemy give it no target and no attacks.
            Assert.False(boss.hasTargetingCurrentTarget);
            Assert.Empty(attacks);

            // Activated, it fires at once.
            EnemyHelper.ActivateEnemy(boss);
            // Ten frames after activation are enough for at least one attack.
            host.Frames(10);
            Assert.NotEmpty(attacks);
        }

        [Fact]
        public void APooledEnemyViewTakenAgainRunsOnlyTheNewEnemysTree()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            // The toad's GameObject is kept so the hugger's view can be compared with it by
            // reference once the toad is gone.
            GameObject view = Toad(host).view.Value;
            host.Run("press 0 Shoot");
            host.Frames(180);
            host.Run("release 0 Shoot");
            // 180 frames of shooting kill the toad, and 30 more let its entity and view be
            // released, leaving no enemies.
            host.Frames(30);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities());

            // A hugger takes the toad's pooled view: one tree, which walks the hugger.
            GameEntity hugger = Spawn(host, EnemyType.M3_T0_HUGGER, new Vector2(3f, 0f));
            host.Frames(5);
            Assert.Same(view, hugger.view.Value);
            // One BehaviorTree component on the reused view means the toad's tree was not left
            // alongside the hugger's.
            Assert.Single(view.GetComponents<BehaviorTree>());
            // isMoving shows that the tree now running is the hugger's, which walks it.
            Assert.True(hugger.isMoving);
            Assert.DoesNotContain("[exception]", log.ToString());
        }
    }
}
