using System.IO;
using Entitas;
using UnityEngine;
using Velravex.Host;
using Xunit;
using static Velravex.Tests.PracticeRoom;

namespace Velravex.Tests
{
    /// <summary>
    /// Attack: the player's targeting, the change-target and shoot input, bullets that fly to the target, and the
    /// cooldown that paces the shots. The practice room starts a player with the Assault gun at (-2, 0) and a toad at (3, 0).
    /// </summary>
    public class AttackTests
    {
        private static int TargetOf(GameHost host) => Player(host).targetingCurrentTarget.EntityId;

        /// <summary>Counts the attack entities made from now on (bullets go when they hit).</summary>
        internal static int[] CountAttacks(GameHost host)
        {
            int[] count = { 0 };
            host.Contexts.game.GetGroup(GameMatcher.Attack).OnEntityAdded += (g, e, i, c) => count[0]++;
            return count;
        }

        [Fact]
        public void HoldingShootFiresBulletsThatFlyToTheTargetedToadUntilItDies()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            GameEntity toad = host.Contexts.game.GetGroup(GameMatcher.Enemy).GetSingleEntity();
            Assert.Equal(toad.id.value, TargetOf(host));
            Assert.True(Player(host).isTargetingCurrentTargetInRange);

            host.Run("press 0 Shoot");
            host.Frames(10);
            GameEntity bullet = host.Contexts.game.GetGroup(GameMatcher.Attack).GetSingleEntity();
            Assert.Equal(AttackType.Projectile, bullet.attack.Value);
            Assert.True(bullet.position.Value.x > -2f && bullet.position.Value.y == 0f);

            host.Frames(30);
            Assert.True(toad.healthCurrent.Value < toad.healthMax.Value);
            host.Frames(120);

            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities());
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void TheTargetIsTheClosestLivingTargetableEnemyAndChangeTargetStepsThroughTheOthers()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity near = host.Contexts.game.GetGroup(GameMatcher.Enemy).GetSingleEntity();
            GameEntity far = host.Contexts.game.enemyFactory.Value.CreateEnemy(EnemyType.M12_T1_JUMPING_TOAD, false);
            far.ReplacePosition(new Vector2(3f, 3f));
            // Not yet active, as a room's enemies before the room starts: it cannot be targeted.
            EnemyHelper.DeactivateEnemy(far);
            host.Frames(2);

            Tap(host, "ChangeTarget");
            Assert.Equal(near.id.value, TargetOf(host));

            EnemyHelper.ActivateEnemy(far);
            Tap(host, "ChangeTarget");
            Assert.Equal(far.id.value, TargetOf(host));
            Assert.Equal(((Vector2)(far.position.Value - Player(host).position.Value)).normalized, Player(host).targetingCurrentDirection.Value);

            // Standing still keeps the chosen target; walking takes the closest again.
            host.Frames(5);
            Assert.Equal(far.id.value, TargetOf(host));
            host.Run("axis 0 MoveHorizontal 1");
            host.Frames(3);
            Assert.Equal(near.id.value, TargetOf(host));
            host.Run("axis 0 MoveHorizontal 0");

            // A dead target is dropped for the one left.
            near.isHealthDead = true;
            host.Frames(1);
            Assert.Equal(far.id.value, TargetOf(host));
        }

        [Fact]
        public void ShotsComeAtTheWeaponCooldownsPaceAndNotAtAllWithoutAWeapon()
        {
            GameHost host = Practice(new StringWriter());
            int[] attacks = CountAttacks(host);

            // The pad's press is read on the next frame.
            host.Run("press 0 Shoot");
            host.Frames(2);
            Assert.Equal(1, attacks[0]);
            // The gun's cooldown is 0.3 s (18 frames): nothing more before it is done, one more right after.
            host.Frames(16);
            Assert.Equal(1, attacks[0]);
            host.Frames(4);
            Assert.Equal(2, attacks[0]);
            host.Run("release 0 Shoot");
            host.Frames(40);
            Assert.Equal(2, attacks[0]);

            // A lobby player released from its skin switcher holds no weapon yet: Shoot makes no attack.
            GameHost lobby = GameHost.Start(Scenes.Lobby, new StringWriter());
            lobby.Frames(5);
            lobby.Run("connect system");
            lobby.Run("press system Join");
            lobby.Frames(2);
            lobby.Run("release system Join");
            lobby.Frames(30);
            Tap(lobby, "Confirm");
            lobby.Frames(90);
            Assert.True(Player(lobby).hasControllable);
            Assert.False(Player(lobby).hasAttackingActor);
            int[] lobbyAttacks = CountAttacks(lobby);
            lobby.Run("press 0 Shoot");
            lobby.Frames(30);
            Assert.Equal(0, lobbyAttacks[0]);
            Assert.False(Player(lobby).isManualAttackingAllowed);
        }
    }
}
