/*
 * Each test builds a fresh practice host, drops one weapon type with a console command and picks
 * it up through Armed. It then fires with Shoot, or with a raw press and release, and checks the
 * toad's health, the attack entities in the game context, or the weapon entity's components.
 * Several tests build two or three hosts in turn, so that a hit, a blocked case and an
 * out-of-range case each start from the same positions. Obstacle adds bare colliders to the scene,
 * and the laser test reads a running attack count from AttackTests.CountAttacks.
 */
using System;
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
    /// Weapons: every weapon type ships, each attack kind is performed and each weapon option is read. The practice
    /// room's player at (-2, 0) takes the weapon `Weapons.Create` drops at its feet and shoots the toad (4 health) at
    /// (3, 0).
    /// </summary>
    public class WeaponTests
    {
        /// <summary>
        /// A null log is replaced with a new writer. Two frames pass before Interact, so the
        /// dropped weapon exists before the player tries to take it.
        /// </summary>
        private static GameHost Armed(PlayerWeaponType type, StringWriter log = null)
        {
            GameHost host = Practice(log ?? new StringWriter());
            host.Run("command Weapons.Create " + type);
            host.Frames(2);
            Tap(host, "Interact");
            return host;
        }

        /// <summary>
        /// Returns the first enemy in the group; tests that add a second toad keep the new one in
        /// its own variable and use this for the other.
        /// </summary>
        private static GameEntity Toad(GameHost host) => host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities().First();

        /// <summary>
        /// The weapon entity the player attacks with, resolved through AttackingHelper rather than
        /// read from the inventory.
        /// </summary>
        private static GameEntity Weapon(GameHost host) => AttackingHelper.GetWeaponForAttackingActor(Player(host));

        /// <summary>
        /// Holds Shoot for the given frames, releases it, and lets two more frames pass so the
        /// release is handled before the test asserts.
        /// </summary>
        private static void Shoot(GameHost host, int frames)
        {
            host.Run("press 0 Shoot");
            host.Frames(frames);
            host.Run("release 0 Shoot");
            host.Frames(2);
        }

        /// <summary>A blocking object with a box collider on the layer, as a room's wall or hole.</summary>
        private static void Obstacle(int layer, Vector2 position, Vector2 size)
        {
            // The box size is its full width and height; the ray test uses layer 8 and the throw
            // test layer 9.
            GameObject obstacle = new GameObject("Obstacle") { layer = layer };
            obstacle.transform.position = position;
            obstacle.AddComponent<BoxCollider2D>().size = size;
        }

        // ---- the catalog ----

        [Fact]
        public void EveryWeaponTypeIsCreatedOnTheFloorAndTheNewOneIsTakenUp()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            // Every enum value except NONE, so a newly added type is covered without changing the
            // test.
            PlayerWeaponType[] types = Enum.GetValues(typeof(PlayerWeaponType)).Cast<PlayerWeaponType>().Where(t => t != PlayerWeaponType.NONE).ToArray();
            foreach (PlayerWeaponType type in types)
            {
                // Every command runs before any frame passes, so the two frames that follow create
                // all the weapons together.
                host.Run("command Weapons.Create " + type);
            }

            host.Frames(2);
            // The floor weapons are the entities with both weapon settings and Interactable. Both
            // lists are sorted before comparing, so order does not matter, but a missing or
            // duplicated type fails.
            PlayerWeaponType[] onFloor = host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.WeaponSettings, GameMatcher.Interactable)).GetEntities()
                .Select(e => e.weaponSettings.Value.BaseSettings.WeaponType).ToArray();
            Assert.Equal(types.OrderBy(t => t), onFloor.OrderBy(t => t));
            // Each has its sheet row and its terms: a name and a description in the current language.
            foreach (PlayerWeaponBaseSettings settings in host.Contexts.state.settingsEntity.playerWeaponsCatalog.Value.Weapons.Values)
            {
                Assert.DoesNotContain("Weapon/", settings.Name + settings.Description);
                Assert.NotEqual("", settings.Name);
            }

            // Checks the whole log of the run, so any output line containing "failed" fails the
            // test.
            Assert.DoesNotContain("failed", log.ToString());

            // A separate host checks the pickup: after Armed, the player's weapon is the railgun
            // and its attack type is Ray.
            GameHost armed = Armed(PlayerWeaponType.RAILGUN);
            Assert.Equal(PlayerWeaponType.RAILGUN, Weapon(armed).weaponSettings.Value.BaseSettings.WeaponType);
            Assert.Equal(AttackType.Ray, Weapon(armed).attackingAttackType.Value);
        }

        // ---- attack kinds ----

        [Fact]
        public void AMeleeSwingHitsTheToadInItsConeWithinRangeAndNotOneBehind()
        {
            GameHost host = Armed(PlayerWeaponType.MINCER);
            GameEntity toad = Toad(host);
            // From (-2, 0) the toad at (3, 0) is 5 away, beyond the swing's reach, so it keeps all
            // 4 health.
            Shoot(host, 2);
            Assert.Equal(4, toad.healthCurrent.Value);

            // At (1.33, 0) the toad is 1.67 ahead; another toad 1.83 behind is in range but outside the 180 degree cone.
            Walk(host, "MoveHorizontal", 1, 40);
            // The second toad is created through the enemy factory and moved to (-0.5, 0); the two
            // frames let it settle before the swing.
            GameEntity behind = host.Contexts.game.enemyFactory.Value.CreateEnemy(EnemyType.M12_T1_JUMPING_TOAD, false);
            behind.ReplacePosition(new Vector2(-0.5f, 0f));
            host.Frames(2);
            Shoot(host, 2);

            // One swing takes 2 health, 4 to 2, and the toad behind is still at its maximum.
            Assert.Equal(2, toad.healthCurrent.Value);
            Assert.Equal(behind.healthMax.Value, behind.healthCurrent.Value);
        }

        [Fact]
        public void ARayStrikesTheToadAtOnceWithinRangeAndAWallOnItsLayerStopsIt()
        {
            GameHost host = Armed(PlayerWeaponType.RAILGUN);
            GameEntity toad = Toad(host);
            // From (-2, 0) the railgun hits the toad 5 away at once: one shot takes 4 to 2.
            Shoot(host, 2);
            Assert.Equal(2, toad.healthCurrent.Value);

            GameHost walled = Armed(PlayerWeaponType.RAILGUN);
            // The wall stands at x = 0.5, between the player at -2 and the toad at 3, and is 0.5
            // wide and 4 tall, so the ray stops there.
            Obstacle(8, new Vector2(0.5f, 0f), new Vector2(0.5f, 4f));
            Shoot(walled, 2);
            Assert.Equal(4, Toad(walled).healthCurrent.Value);

            GameHost far = Armed(PlayerWeaponType.RAILGUN);
            // Walking left for 60 steps puts the toad out of the ray's range.
            Walk(far, "MoveHorizontal", -1, 60);
            Shoot(far, 2);
            Assert.Equal(4, Toad(far).healthCurrent.Value);
        }

        [Fact]
        public void TheLasersDamageGrowsWithEachStrikeOnTheSameTargetUpToItsMaxStrikesAndStartsAgainAfterAMiss()
        {
            GameHost host = Armed(PlayerWeaponType.ELECTRIC_LASER);
            GameEntity toad = Toad(host);
            // Health is raised to 100 so that six strikes of growing damage cannot kill the toad.
            toad.ReplaceHealthMax(100);
            toad.ReplaceHealthCurrent(100);
            int[] attacks = AttackTests.CountAttacks(host);

            host.Run("press 0 Shoot");
            // The loop has no frame limit; it ends only when the sixth attack has been counted.
            while (attacks[0] < 6)
            {
                host.Frames(1);
            }

            host.Run("release 0 Shoot");
            host.Frames(2);
            // 1, 2, 3, then 4 for each strike past the third.
            Assert.Equal(100 - (1 + 2 + 3 + 4 + 4 + 4), toad.healthCurrent.Value);

            // Shooting from out of range misses, which starts the damage over; back in range, the
            // next strike takes only 1.
            Walk(host, "MoveHorizontal", -1, 60);
            Shoot(host, 2);
            Walk(host, "MoveHorizontal", 1, 60);
            int before = toad.healthCurrent.Value;
            Shoot(host, 2);
            Assert.Equal(before - 1, toad.healthCurrent.Value);
        }

        [Fact]
        public void ASmiteStrikesTheTargetWhereItStandsOnlyWithinRange()
        {
            GameHost host = Armed(PlayerWeaponType.ZAP_GUN);
            // From farther left the smite does not reach the toad; after walking back, one strike
            // takes 4 to 3.
            Walk(host, "MoveHorizontal", -1, 60);
            Shoot(host, 2);
            Assert.Equal(4, Toad(host).healthCurrent.Value);

            Walk(host, "MoveHorizontal", 1, 60);
            Shoot(host, 2);
            Assert.Equal(3, Toad(host).healthCurrent.Value);
        }

        [Fact]
        public void ADropFallsOnTheAimPointAtMostTheRangeAwayAndHurtsWhereItLands()
        {
            GameHost host = Armed(PlayerWeaponType.LAVA_CANNON);
            GameEntity toad = Toad(host);
            host.Run("press 0 Shoot");
            host.Frames(3);
            host.Run("release 0 Shoot");
            // Right after release, the lava is the only falling entity, sitting on the aim point
            // at the toad's (3, 0) with a height above 0; no damage is dealt until it lands within
            // 40 frames, taking 4 to 2.
            GameEntity lava = host.Contexts.game.GetGroup(GameMatcher.Falling).GetSingleEntity();
            Assert.Equal(new Vector2(3f, 0f), lava.position.Value);
            Assert.True(lava.height.Value > 0f);
            Assert.Equal(4, toad.healthCurrent.Value);
            host.Frames(40);
            Assert.Equal(2, toad.healthCurrent.Value);

            Walk(host, "MoveHorizontal", -1, 60);
            host.Run("press 0 Shoot");
            host.Frames(3);
            host.Run("release 0 Shoot");
            // After the walk left, the aim point is capped at the range, so the lava lands within
            // 0.01 of (-1, 0) and the toad stays at 2.
            Assert.True(Vector2.Distance(new Vector2(-1f, 0f), host.Contexts.game.GetGroup(GameMatcher.Falling).GetSingleEntity().position.Value) < 0.01f);
            host.Frames(40);
            Assert.Equal(2, toad.healthCurrent.Value);
        }

        [Fact]
        public void AThrowFliesOverWhatItPassesAndHurtsWhereItLandsButNotOnAHole()
        {
            GameHost host = Armed(PlayerWeaponType.GRENADE_LAUNCHER);
            GameEntity toad = Toad(host);
            host.Run("press 0 Shoot");
            // Held for 20 frames; right after release the grenade's height is above 1.5, and the
            // toad is unhurt until the grenade lands 40 frames later.
            host.Frames(20);
            host.Run("release 0 Shoot");
            GameEntity grenade = host.Contexts.game.GetGroup(GameMatcher.Trajectory).GetSingleEntity();
            Assert.True(grenade.height.Value > 1.5f);
            Assert.Equal(4, toad.healthCurrent.Value);
            host.Frames(40);
            Assert.Equal(2, toad.healthCurrent.Value);

            // A toad on the way is flown over.
            GameHost over = Armed(PlayerWeaponType.GRENADE_LAUNCHER);
            GameEntity between = over.Contexts.game.enemyFactory.Value.CreateEnemy(EnemyType.M12_T1_JUMPING_TOAD, false);
            between.ReplacePosition(new Vector2(0.5f, 0f));
            over.Frames(2);
            // Taps ChangeTarget, with no limit, until the player targets the far toad rather than
            // the nearer one.
            while (Player(over).targetingCurrentTarget.EntityId != Toad(over).id.value)
            {
                Tap(over, "ChangeTarget");
            }

            Shoot(over, 2);
            over.Frames(60);
            // The grenade passes over the toad at (0.5, 0), leaving it at full health, and still
            // takes the far toad from 4 to 2.
            Assert.Equal(between.healthMax.Value, between.healthCurrent.Value);
            Assert.Equal(2, Toad(over).healthCurrent.Value);

            GameHost hole = Armed(PlayerWeaponType.GRENADE_LAUNCHER);
            // A 1 by 1 box on layer 9 sits on the toad's (3, 0); a grenade landing there deals no
            // damage.
            Obstacle(9, new Vector2(3f, 0f), new Vector2(1f, 1f));
            Shoot(hole, 2);
            hole.Frames(60);
            Assert.Equal(4, Toad(hole).healthCurrent.Value);
        }

        // ---- weapon options ----

        [Fact]
        public void APatternShootsOneProjectileForEachRootTurnedByItsAngle()
        {
            GameHost host = Armed(PlayerWeaponType.POISON_SHOTGUN);
            host.Run("press 0 Shoot");
            host.Frames(2);
            host.Run("release 0 Shoot");
            // Each attack's end point is measured as a signed angle from +x around the player's
            // start at (-2, 0); rounded and sorted, the three must be -15, 0 and 15.
            float[] angles = host.Contexts.game.GetGroup(GameMatcher.Attack).GetEntities()
                .Select(a => Vector2.SignedAngle(Vector2.right, a.translationToPoint.EndPoint - new Vector2(-2f, 0f)))
                .OrderBy(a => a).ToArray();
            Assert.Equal(new[] { -15f, 0f, 15f }, angles.Select(a => (float)Math.Round(a)));
        }

        [Fact]
        public void ChildrenFollowTheirRootAtAGrowingOffsetAndGoWithIt()
        {
            GameHost host = Armed(PlayerWeaponType.BFG);
            Walk(host, "MoveHorizontal", -1, 60);
            host.Run("press 0 Shoot");
            host.Frames(12);
            host.Run("release 0 Shoot");
            // Children are entities that follow a root and are also attacks; their root is found
            // by the id they store.
            GameEntity[] children = host.Contexts.game.GetGroup(GameMatcher.FollowingRoot).GetEntities()
                .Where(e => e.hasAttack).ToArray();
            GameEntity root = host.Contexts.game.GetEntityWithId(children[0].followingRoot.EntityId);
            Assert.Equal(2, children.Length);
            // A child sits more than 0.5 above or below its root, with the same x to three decimal
            // places.
            float offset = Math.Abs(children[0].position.Value.y - root.position.Value.y);
            Assert.True(offset > 0.5f, "offset " + offset);
            Assert.Equal(root.position.Value.x, children[0].position.Value.x, 3);

            host.Frames(120);
            // After 120 frames the root is destroyed or has lost its id, and no attacks remain, so
            // its children went with it.
            Assert.True(root.isDestroyed || !root.hasId);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Attack).GetEntities());
        }

        [Fact]
        public void RandomPatternsPickOneOfTheWeaponsPatternsForEachShot()
        {
            GameHost host = Armed(PlayerWeaponType.UNDECIDED_GUN);
            int[] shots = new int[5];
            for (int i = 0; i < 5; i++)
            {
                host.Run("press 0 Shoot");
                host.Frames(2);
                host.Run("release 0 Shoot");
                // The attack count is read straight after each release, and 60 frames then pass so
                // the shot's attacks are gone before the next one.
                shots[i] = host.Contexts.game.GetGroup(GameMatcher.Attack).GetEntities().Length;
                host.Frames(60);
            }

            // Four shots of a one-projectile pattern (wave or poor aim), then the twin pattern's root and two children.
            Assert.Equal(new[] { 1, 1, 1, 1, 3 }, shots);
        }

        [Fact]
        public void ASmartBulletFiresItsOwnWeaponAtItsTargetsAndGoesWithIt()
        {
            GameHost host = Armed(PlayerWeaponType.MARK_GUN);
            host.Run("press 0 Shoot");
            host.Frames(20);
            host.Run("release 0 Shoot");
            // The one auto-attacking actor is the smart bullet; its own weapon is found through
            // the same helper the player uses.
            GameEntity bullet = host.Contexts.game.GetGroup(GameMatcher.AutoAttackingActor).GetSingleEntity();
            GameEntity bulletWeapon = AttackingHelper.GetWeaponForAttackingActor(bullet);
            Assert.Equal(AttackType.Smite, bulletWeapon.attackingAttackType.Value);
            Assert.Equal(Toad(host).id.value, bullet.targetingCurrentTarget.EntityId);
            // The bullet targets the toad and has already hurt it by the time the shot is
            // released.
            Assert.True(Toad(host).healthCurrent.Value < 4);

            host.Frames(120);
            // After 120 frames the bullet's weapon is destroyed or has lost its id.
            Assert.True(bulletWeapon.isDestroyed || !bulletWeapon.hasId);
        }

        [Fact]
        public void ABoomerangTurnsBackAtItsEndToThePlayerAndHitsOnTheWayOut()
        {
            GameHost host = Armed(PlayerWeaponType.BOOMERANG);
            Shoot(host, 2);
            GameEntity boomerang = host.Contexts.game.GetGroup(GameMatcher.Attack).GetSingleEntity();
            host.Frames(35);
            // After 35 frames the boomerang component has been removed and the end point turned to
            // the player's start at (-2, 0); the way out took the toad from 4 to 3.
            Assert.False(boomerang.hasBoomerang);
            Assert.Equal(new Vector2(-2f, 0f), boomerang.translationToPoint.EndPoint);
            Assert.Equal(3, Toad(host).healthCurrent.Value);
            host.Frames(40);
            // After 40 more frames the attack is gone, and health is still 3, so the way back
            // dealt no damage.
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Attack).GetEntities());
            Assert.Equal(3, Toad(host).healthCurrent.Value);
        }

        [Fact]
        public void ALinePointerShowsOnlyWhileShootingAndAConePointerAlwaysAtTheWeaponsRange()
        {
            GameHost host = Armed(PlayerWeaponType.RAILGUN);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Pointer).GetEntities());
            host.Run("press 0 Shoot");
            host.Frames(5);
            GameEntity pointer = host.Contexts.game.GetGroup(GameMatcher.Pointer).GetSingleEntity();
            // While Shoot is held, the line ends at (6, 0), and the second LineRenderer point
            // matches it.
            Assert.Equal(new Vector2(6f, 0f), pointer.line.End);
            LineRenderer line = pointer.view.Value.GetComponent<LineRenderer>();
            Assert.Equal(new Vector3(6f, 0f, 0f), line.GetPosition(1));
            host.Run("release 0 Shoot");
            host.Frames(5);
            // The line pointer disappears after the release; the mincer's cone pointer exists
            // without any shooting, and its first child is scaled 2 on x and y.
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Pointer).GetEntities());

            GameHost mincer = Armed(PlayerWeaponType.MINCER);
            GameEntity cone = mincer.Contexts.game.GetGroup(GameMatcher.Pointer).GetSingleEntity();
            Assert.Equal(2f * Vector2.one, (Vector2)cone.view.Value.transform.GetChild(0).localScale);
        }

        [Fact]
        public void AGrowingBulletsBuffGrowsEachBulletsSizeAndDamage()
        {
            GameHost host = Armed(PlayerWeaponType.BLACK_HOLE_GUN);
            host.Run("press 0 Shoot");
            host.Frames(40);
            host.Run("release 0 Shoot");
            GameEntity orb = host.Contexts.game.GetGroup(GameMatcher.GrowingBullet).GetSingleEntity();
            // After a 40-frame hold, the orb's size is above 1.5 and its damage is 3, so within 60
            // frames the toad goes from 4 to 1.
            Assert.True(orb.projectileSize.Value > 1.5f);
            Assert.Equal(3, orb.damage.Value);
            host.Frames(60);
            Assert.Equal(1, Toad(host).healthCurrent.Value);
        }
    }
}
