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
    /// What the perks' buffs do in play: the practice room's player (the Assault gun at (-2, 0), a shot every 0.3 s)
    /// gets a perk as the shop's stand gives it (PerksHelper.CreatePerk) and shoots the toad at (3, 0) (health 4).
    /// </summary>
    public class BuffEffectTests
    {
        private static GameHost Practice(PerkType perk)
        {
            GameHost host = PracticeRoom.Practice(new StringWriter());
            PerksHelper.CreatePerk(perk, Player(host).id.value);
            host.Frames(2);
            return host;
        }

        private static GameEntity Toad(GameHost host) => host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities().First();

        /// <summary>One shot: Shoot is held for two frames, the bullet reaches the toad 20 frames after the press.</summary>
        private static void ShootOnce(GameHost host)
        {
            host.Run("press 0 Shoot");
            host.Frames(2);
            host.Run("release 0 Shoot");
            host.Frames(20);
        }

        [Fact]
        public void KnockBackPushesTheHitToadAwayAndStunStopsItsBehaviourForASecond()
        {
            GameHost host = Practice(PerkType.KNOCK_BACK);
            ShootOnce(host);
            Assert.Equal(3, Toad(host).healthCurrent.Value);
            Assert.Equal(new Vector2(5f, 0f), Toad(host).position.Value);

            host = Practice(PerkType.STUN);
            GameEntity toad = Toad(host);
            ShootOnce(host);
            Assert.False(toad.viewBehaviorTree.Value.enabled);
            Assert.Equal(0f, toad.movementForce.Value);
            host.Frames(62);
            Assert.True(toad.viewBehaviorTree.Value.enabled);
            Assert.Equal(toad.movementDefaultForce.Value, toad.movementForce.Value);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Stun).NoneOf(GameMatcher.Destroyed)).GetEntities());
        }

        [Theory]
        [InlineData(PerkType.POISON)]
        [InlineData(PerkType.DAMAGE_AREA)]
        public void OneHitKeepsHurtingTheToadOncePerSecondForThreeSeconds(PerkType perk)
        {
            GameHost host = Practice(perk);
            GameEntity toad = Toad(host);
            ShootOnce(host);
            Assert.Equal(3, toad.healthCurrent.Value);

            host.Frames(62);
            Assert.Equal(2, toad.healthCurrent.Value);
            host.Frames(60);
            Assert.Equal(1, toad.healthCurrent.Value);
            host.Frames(60);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities());
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.AffectingOverTime).NoneOf(GameMatcher.Destroyed)).GetEntities());
        }

        [Fact]
        public void MoreBiggerFasterAndPiercingBullets()
        {
            GameHost host = Practice(PerkType.MULTIPLY_BULLETS);
            int[] attacks = AttackTests.CountAttacks(host);
            host.Run("press 0 Shoot");
            host.Frames(10);
            // The shot and its two extra bullets, 15 degrees to each side.
            Assert.Equal(3, attacks[0]);
            Assert.Equal(2, host.Contexts.game.GetGroup(GameMatcher.Attack).GetEntities().Count(a => a.position.Value.y != 0f));

            host = Practice(PerkType.ADDITIONAL_CONSECUTIVE_BULLET_FRONT);
            attacks = AttackTests.CountAttacks(host);
            ShootOnce(host);
            Assert.Equal(2, attacks[0]);
            Assert.Equal(2, Toad(host).healthCurrent.Value);

            host = Practice(PerkType.BIG_BULLET);
            host.Run("press 0 Shoot");
            host.Frames(5);
            Assert.Equal(2f, host.Contexts.game.GetGroup(GameMatcher.Attack).GetSingleEntity().view.Value.transform.localScale.x);

            // Half as fast again: after 8 frames the bullet is 2.4 units out instead of 1.6.
            host = Practice(PerkType.BULLET_HASTE);
            host.Run("press 0 Shoot");
            host.Frames(10);
            Assert.Equal(0.4f, host.Contexts.game.GetGroup(GameMatcher.Attack).GetSingleEntity().position.Value.x, 3);

            host = Practice(PerkType.PIERCING);
            ShootOnce(host);
            host.Frames(5);
            Assert.Equal(3, Toad(host).healthCurrent.Value);
            Assert.True(host.Contexts.game.GetGroup(GameMatcher.Attack).GetEntities().Single().position.Value.x > 3f);
        }

        [Theory]
        [InlineData(PerkType.BOUNCE)]
        [InlineData(PerkType.CHAIN)]
        public void ABulletThatHitsTheToadGoesOnToTheNextOne(PerkType perk)
        {
            GameHost host = Practice(perk);
            GameEntity first = Toad(host);
            GameEntity second = host.Contexts.game.enemyFactory.Value.CreateEnemy(EnemyType.M12_T1_JUMPING_TOAD, false);
            second.ReplacePosition(new Vector2(3f, 3f));
            host.Frames(2);

            ShootOnce(host);
            host.Frames(20);
            Assert.Equal(3, first.healthCurrent.Value);
            Assert.Equal(3, second.healthCurrent.Value);
        }

        [Fact]
        public void RapidFireHalvesTheTimeBetweenShots()
        {
            GameHost host = Practice(PerkType.RAPID_FIRE);
            int[] attacks = AttackTests.CountAttacks(host);
            host.Run("press 0 Shoot");
            // 0.3 s between shots at twice the speed: one every 9 frames instead of 18.
            host.Frames(24);
            Assert.Equal(3, attacks[0]);
        }

        [Fact]
        public void HealsGiveTheHealAmplifiersBonusAndTheLowHealthBonusFollowsHealth()
        {
            GameHost host = Practice(PerkType.HEAL_AMPLIFIER);
            GameEntity player = Player(host);
            HealthTests.Change(host, player, -3);
            Assert.Equal(2, player.healthCurrent.Value);
            HealthTests.Change(host, player, 1);
            Assert.Equal(4, player.healthCurrent.Value);

            // At 2 health and below the fire-rate bonus shoots twice as fast, a shot every 9 frames instead of 18;
            // above it goes.
            host = Practice(PerkType.LOW_HP_ATTACK_FREQ_BONUS);
            player = Player(host);
            HealthTests.Change(host, player, -3);
            int[] attacks = AttackTests.CountAttacks(host);
            host.Run("press 0 Shoot");
            host.Frames(24);
            Assert.Equal(3, attacks[0]);
            host.Run("release 0 Shoot");
            HealthTests.Change(host, player, 2);
            host.Frames(30);
            attacks[0] = 0;
            host.Run("press 0 Shoot");
            host.Frames(24);
            Assert.Equal(2, attacks[0]);
        }

        [Fact]
        public void AKillByTheHoldersPoisonAreaStealsLife()
        {
            GameHost host = Practice(PerkType.LIFE_STEAL);
            GameEntity player = Player(host);
            PerksHelper.CreatePerk(PerkType.POISON_AREA, player.id.value);
            HealthTests.Change(host, player, -2);
            ShootOnce(host);
            // The toad (3 left) dies on the area's third tick, three seconds after the hit: the kill is the player's.
            host.Frames(190);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Enemy).NoneOf(GameMatcher.Destroyed)).GetEntities());
            Assert.Equal(4, player.healthCurrent.Value);
        }

        [Fact]
        public void AnAuraFollowsItsOwnerAndGivesItsBuffToThePartnersInsideIt()
        {
            GameHost host = HealthTests.Lobby(2);
            GameEntity[] players = host.Contexts.game.GetGroup(GameMatcher.Player).GetEntities().OrderBy(p => p.player.PlayerId).ToArray();
            PerksHelper.CreatePerk(PerkType.AURA_OF_RESIST, players[0].id.value);
            host.Frames(3);

            // Both stand 3 units apart, inside the aura's 4-unit radius: each gets a resist buff of the aura.
            GameEntity aura = host.Contexts.game.GetGroup(GameMatcher.Aura).GetSingleEntity();
            Assert.Equal(new[] { players[0].id.value, players[1].id.value }, AuraBuffOwners(host));
            Assert.Equal(2, host.Contexts.game.GetGroup(GameMatcher.ResistanceProbability).count);

            // The owner walks a second left: the aura goes with it, the partner is left outside and loses its buff.
            host.Run("axis 0 MoveHorizontal -1");
            host.Frames(60);
            host.Run("axis 0 MoveHorizontal 0");
            host.Frames(2);
            Assert.Equal(players[0].position.Value, aura.position.Value);
            Assert.Equal(new[] { players[0].id.value }, AuraBuffOwners(host));
            Assert.Single(host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ResistanceProbability).NoneOf(GameMatcher.Destroyed)).GetEntities());
        }

        private static int[] AuraBuffOwners(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.AuraBuffFlag).NoneOf(GameMatcher.Destroyed)).GetEntities()
                .Select(b => b.owner.OwnerId).OrderBy(id => id).ToArray();
    }
}
