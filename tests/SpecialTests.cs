/*
 * Exercises the special items in the practice room along the path a user takes: Take creates one
 * with the Specials.Create console command, waits two frames and taps Interact to pick it up, then
 * a Tap on Special_Use uses it. Special looks the item entity up by the id stored in the player's
 * current special inventory slot, so it returns whatever the player holds at that moment. Effects
 * are measured by the usages left, by the toad's health and current target, by components and
 * timers the handlers add and later remove, and by positions after walking. Most tests step fixed
 * frame counts, so they depend on each special's configured durations, cooldowns and counts.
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
    /// The specials in the practice room (a player with the Assault gun at (-2, 0), a toad with 4 health at (3, 0)):
    /// each is dropped by Specials.Create, taken with Interact and used with Special_Use, as a user does.
    /// </summary>
    public class SpecialTests
    {
        /// <summary>
        /// Only enemies not flagged Destroyed; GetSingleEntity would throw if a second live enemy
        /// were present.
        /// </summary>
        private static GameEntity Toad(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Enemy).NoneOf(GameMatcher.Destroyed)).GetSingleEntity();

        /// <summary>
        /// Reads the created item's entity id from the player's current specials slot and resolves
        /// it in the game context.
        /// </summary>
        private static GameEntity Special(GameHost host) =>
            host.Contexts.game.GetEntityWithId(Player(host).specialsInventory.Value.inventoryCurrent.Value.inventoryCreatedItem.EntityId);

        private static void Take(GameHost host, SpecialType type)
        {
            host.Run("command Specials.Create " + type);
            // Two frames let the created special appear before Interact picks it up.
            host.Frames(2);
            Tap(host, "Interact");
        }

        /// <summary>
        /// Entity id of the actor's current target, read without checking that the actor has one.
        /// </summary>
        private static int TargetOf(GameEntity actor) => actor.targetingCurrentTarget.EntityId;

        // ---- the catalog ----

        [Fact]
        public void EverySpecialTypeButTntAndRobotIsCreatedTakenAndUsedWithItsOwnHandler()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            // The medkit is refused at full health and the auto revive while its holder lives.
            SpecialType[] types = Enum.GetValues(typeof(SpecialType)).Cast<SpecialType>()
                .Where(t => t != SpecialType.TNT && t != SpecialType.ROBOT && t != SpecialType.MEDKIT && t != SpecialType.AUTO_REVIVE)
                .ToArray();

            foreach (SpecialType type in types)
            {
                // Reloading the practice scene before each type gives every special the same fresh
                // player, toad and room.
                host.Run("load Practice");
                host.Frames(2);
                Take(host, type);
                GameEntity special = Special(host);
                Assert.Equal(type, special.specialsSettings.Value.BaseSettings.SpecialType);
                int left = special.specialUsageCount.Left;

                Tap(host, "Special_Use");

                // One use must lower Left by exactly one; the type name in the message shows which
                // special failed.
                Assert.True(left - 1 == special.specialUsageCount.Left, type + " was not used");
            }

            // TNT and ROBOT have no entry in the specials catalog, which is why the loop skips
            // them.
            Assert.DoesNotContain(SpecialType.TNT, host.Contexts.state.settingsEntity.specialsCatalog.Value.Specials.Keys);
            Assert.DoesNotContain(SpecialType.ROBOT, host.Contexts.state.settingsEntity.specialsCatalog.Value.Specials.Keys);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        // ---- what the handlers leave behind ----

        [Fact]
        public void InvisibilityHidesThePlayerFromTheToadUntilItsTimerRunsOut()
        {
            StringWriter log = new StringWriter();
            GameHost host = Practice(log);
            GameEntity player = Player(host);
            SpriteRenderer overlay = player.targetingInvisibleView.Value.GetComponent<SpriteRenderer>();
            Take(host, SpecialType.INVISIBILITY);

            Tap(host, "Special_Use");
            host.Frames(30);

            // Thirty frames after use the toad has lost its target and the invisibility overlay is
            // fully opaque.
            Assert.False(Toad(host).hasTargetingCurrentTarget);
            Assert.Equal(1f, overlay.color.a);

            // 180 more frames outlast the invisibility: the timer component is gone, the overlay
            // is transparent again and the toad targets the player once more.
            host.Frames(180);

            Assert.False(player.hasTargetingInvisibleTimer);
            Assert.Equal(0f, overlay.color.a);
            Assert.Equal(player.id.value, TargetOf(Toad(host)));
        }

        [Fact]
        public void TheDamageBoostAuraAndItsBuffEndWhenItsDurationRunsOut()
        {
            GameHost host = Practice(new StringWriter());
            Take(host, SpecialType.DAMAGE_BOOST_AURA);
            Tap(host, "Special_Use");
            // One use creates exactly one buff-flagged entity; after 180 frames neither an aura
            // nor a buff may remain.
            IGroup<GameEntity> buffs = host.Contexts.game.GetGroup(GameMatcher.AuraBuffFlag);
            Assert.Single(buffs.GetEntities());

            host.Frames(180);

            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Aura).GetEntities());
            Assert.Empty(buffs.GetEntities());
        }

        [Fact]
        public void ATauntingPlayerDrawsTheToadFromTheTargetItHadUntilTheTauntEnds()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            Take(host, SpecialType.TURRET);
            // The turret is set down after 96 frames of walking left, and the player then walks 96
            // frames back right, so turret and player stand apart.
            Walk(host, "MoveHorizontal", -1, 96);
            Tap(host, "Special_Use");
            Walk(host, "MoveHorizontal", 1, 96);
            // The turret is the only Players-team entity other than the player that has health.
            GameEntity turret = host.Contexts.game.GetEntitiesWithTeam(Team.Players).Single(e => e != player && e.hasHealthCurrent);
            // While the player is invisible the toad turns to the turret, and keeps it afterwards.
            Take(host, SpecialType.INVISIBILITY);
            Tap(host, "Special_Use");
            host.Frames(200);
            Assert.Equal(turret.id.value, TargetOf(Toad(host)));

            Take(host, SpecialType.TAUNT);
            Tap(host, "Special_Use");

            // Right after the taunt the toad switches back to the player; 200 frames later the
            // high-priority flag the taunt set is cleared.
            Assert.Equal(player.id.value, TargetOf(Toad(host)));

            host.Frames(200);

            Assert.False(player.isTargetingHighPriority);
        }

        [Fact]
        public void AMineGoesOffUnderTheToadThatLandsOnIt()
        {
            GameHost host = Practice(new StringWriter());
            // The mine is dropped after walking right toward the toad.
            Walk(host, "MoveHorizontal", 1, 24);
            Take(host, SpecialType.EXPLOSIVE_MINE);
            Tap(host, "Special_Use");
            GameEntity mine = host.Contexts.game.GetGroup(GameMatcher.Mine).GetSingleEntity();

            host.Frames(90);

            // The mine counts as spent if it was destroyed or has lost its Mine component.
            Assert.True(mine.isDestroyed || !mine.hasMine);
            // The toad starts with 4 health and is left with 1, so the blast cost it 3.
            Assert.Equal(1, Toad(host).healthCurrent.Value);
        }

        [Fact]
        public void AMirrorSendsTheToadsHitBackOnceAndBreaks()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            Take(host, SpecialType.MIRROR);
            Tap(host, "Special_Use");

            // The player walks right into the toad's reach and then back left.
            Walk(host, "MoveHorizontal", 1, 60);
            Walk(host, "MoveHorizontal", -1, 60);

            // The player has 5 health and the toad 3 of its 4, one reflected hit, and the mirror
            // data is gone.
            Assert.Equal(5, player.healthCurrent.Value);
            Assert.Equal(3, Toad(host).healthCurrent.Value);
            Assert.False(player.hasHitMirrorData);
        }

        [Fact]
        public void TheTornadoTravelsAlongTheAimHitsTheToadAndEndsAfterItsDuration()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            Take(host, SpecialType.TORNADO);
            Tap(host, "Special_Use");
            // The tornado entity is found by the id the player keeps in its TornadoActor
            // component.
            GameEntity tornado = host.Contexts.game.GetEntityWithId(player.tornadoActor.TornadoEntityId);

            host.Frames(60);

            // Halfway through its flight from the player (-2, 0) it stands halfway along its path: the toad it hit does
            // not carry it on.
            Assert.Equal(2f, tornado.position.Value.x, 2);
            Assert.Equal(3, Toad(host).healthCurrent.Value);

            // After 90 more frames the flight is over: the player loses its TornadoActor and the
            // tornado is destroyed or stripped of its position.
            host.Frames(90);

            Assert.False(player.hasTornadoActor);
            Assert.True(tornado.isDestroyed || !tornado.hasPosition);
        }

        [Fact]
        public void TheTeleportsFirstUsePlacesAPlatformAndItsSecondTakesThePlayerBackToIt()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            Take(host, SpecialType.TELEPORT);
            GameEntity special = Special(host);
            Tap(host, "Special_Use");
            // The first use stores the platform's entity id as the special's pending element, and
            // its view must be a TeleportPlatformView.
            GameEntity platform = host.Contexts.game.GetEntityWithId(special.specialPendingElement.PendingElementId);
            Assert.IsType<TeleportPlatformView>(platform.destroyableView.Value);
            Walk(host, "MoveHorizontal", -1, 60);
            host.Frames(60);

            // The second use, after walking away, puts the player back on the platform at the
            // practice start (-2, 0), clears the pending element and removes the platform.
            Tap(host, "Special_Use");

            Assert.Equal(new Vector2(-2f, 0f), player.position.Value);
            Assert.False(special.hasSpecialPendingElement);
            Assert.True(platform.isDestroyed || !platform.hasPosition);
        }

        [Fact]
        public void TheTerminatorsEffectHoldsThePlayerStillUntilItsLifetimeEnds()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            Take(host, SpecialType.TERMINATOR);
            Tap(host, "Special_Use");

            // Thirty frames of walking left leave x at -2, so the effect holds the player in
            // place.
            Walk(host, "MoveHorizontal", -1, 30);
            Assert.Equal(-2f, player.position.Value.x, 2);

            host.Frames(180);
            // After 180 frames the lifetime has ended: the same walk now carries the player past x
            // = -4, and no entity with a limited-lifetime timer remains.
            Walk(host, "MoveHorizontal", -1, 30);

            Assert.True(player.position.Value.x < -4f);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.LimitedLifetimeTimer).GetEntities());
        }

        [Fact]
        public void TheMoreSpecialsUsagesSponsorTierDoublesASpecialsUses()
        {
            GameHost host = GameHost.Start(Scenes.Practice, new StringWriter());
            // The HP sponsor's tiers, a trophy each, up to MORE_SPECIALS_USAGES, its last.
            int tiers = host.Contexts.state.settingsEntity.sponsorsCatalog.Value.Sponsors[SponsorType.HpAndSpecialItems].Tiers.Count;
            host.Run($"command Trophies.Add {tiers}");
            for (int i = 0; i < tiers; i++)
            {
                host.Contexts.state.sponsorsService.Value.IncreaseTier(SponsorType.HpAndSpecialItems);
            }
            // The practice scene is reloaded after the tier increases, so the player it creates
            // gets the top tier.
            host.Run("load Practice");
            host.Frames(5);

            Take(host, SpecialType.STIMPACK);

            // The cooldown test shows a plain stimpack goes from 3 uses to 2 after one use, so the
            // tier's doubling gives 6, all still unused.
            Assert.Equal(6, Special(host).specialUsageCount.Max);
            Assert.Equal(6, Special(host).specialUsageCount.Left);
        }

        // ---- use restrictions ----

        [Fact]
        public void ACooldownRestrictionRefusesAUseUntilItsTimeIsOver()
        {
            GameHost host = Practice(new StringWriter());
            Take(host, SpecialType.STIMPACK);
            GameEntity special = Special(host);
            // The first use takes Left from 3 to 2.
            Tap(host, "Special_Use");

            host.Frames(60);
            // Sixty frames later the cooldown refuses the use, so Left stays at 2.
            Tap(host, "Special_Use");
            Assert.Equal(2, special.specialUsageCount.Left);

            host.Frames(300);
            // After 300 more frames the cooldown is over and the use goes through, leaving 1.
            Tap(host, "Special_Use");
            Assert.Equal(1, special.specialUsageCount.Left);
        }

        [Fact]
        public void InRoomAndRoomCooldownRestrictionsRefuseASecondUseInTheSameRoom()
        {
            GameHost host = Practice(new StringWriter());
            // Both specials are used once and tried again 70 frames later in the same room; Left
            // must still show only the first use.
            foreach (SpecialType type in new[] { SpecialType.EXPLOSION, SpecialType.TAUNT })
            {
                Take(host, type);
                GameEntity special = Special(host);
                Tap(host, "Special_Use");
                host.Frames(70);

                Tap(host, "Special_Use");

                Assert.Equal(2, special.specialUsageCount.Left);
            }
        }

        [Fact]
        public void AnAutoReviveProtectsItsHolderAndIsNotUsedWhileItLives()
        {
            GameHost host = Practice(new StringWriter());
            Take(host, SpecialType.AUTO_REVIVE);

            // Using it while the holder lives only arms it: the player gets one auto-revive
            // protection and the special keeps its one use.
            Tap(host, "Special_Use");

            Assert.Equal(1, Player(host).dazedAutoReviveProtection.Number);
            Assert.Equal(1, Special(host).specialUsageCount.Left);
        }

        [Fact]
        public void AnAutoReviveBringsItsDeadHolderBackOnceAndTheNextDeathFailsTheRoom()
        {
            StringWriter log = new StringWriter();
            // A run from PracticeRoom.StartRun is used, so the second death can fail the room and
            // finish the run.
            GameHost host = PracticeRoom.StartRun(null, log);
            Take(host, SpecialType.AUTO_REVIVE);
            GameEntity player = Player(host);
            GameEntity special = Special(host);

            // 5 damage kills the holder; 240 frames later it is revived with 3 health and control
            // back, with no death, daze or protection left, and its last use spent.
            HealthTests.Change(host, player, -5);
            host.Frames(240);

            Assert.False(player.isHealthDead || player.isDazed || player.hasDazedAutoReviveProtection);
            Assert.Equal(3, player.healthCurrent.Value);
            Assert.True(player.hasControllable);
            Assert.Equal(0, special.specialUsageCount.Left);
            Assert.False(host.Contexts.game.roomEntity.isRoomFailed);
            Assert.DoesNotContain("[exception]", log.ToString());
            // No teammate revived it.
            Assert.Equal(0, host.Contexts.state.analyticsService.Value.RoomData.ReviveCounter);

            // 3 damage kills it again; with no protection left, the room fails and the run ends as
            // Failed.
            HealthTests.Change(host, player, -3);
            host.Frames(240);

            Assert.True(player.isHealthDead);
            Assert.True(host.Contexts.game.roomEntity.isRoomFailed);
            Assert.Equal(RunResult.Failed, host.Contexts.state.runEntity.runFinished.Value);
        }

        [Fact]
        public void AForceFieldStandsAHealAndItsWallsStopTheMegaToadsBulletsAndTakeTheirHitsInsteadOfThePlayerInside()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            Take(host, SpecialType.FORCE_FIELD);
            Tap(host, "Special_Use");
            GameEntity field = host.Contexts.game.GetGroup(GameMatcher.ForceFieldView).GetSingleEntity();
            // The big medkit's heal area reaches the field: nothing is added to its int.MaxValue health.
            Take(host, SpecialType.BIG_MEDKIT);
            Tap(host, "Special_Use");
            // The field's health is int.MaxValue, so a heal that added anything could only push it
            // out of range.
            Assert.Equal(int.MaxValue, field.healthCurrent.Value);
            // Made by the game's enemy factory, as a room's spawning does, 6 units above the player: it fires down at it.
            GameEntity boss = host.Contexts.game.enemyFactory.Value.CreateEnemy(EnemyType.B_01_MEGA_TOAD, false);
            boss.ReplacePosition(new Vector2(-2f, 6f));

            host.Frames(120);

            // After 120 frames the field has lost health while the player still has 5, so the
            // walls took the mega toad's hits.
            Assert.True(field.healthCurrent.Value < field.healthMax.Value);
            Assert.Equal(5, player.healthCurrent.Value);
        }

        [Fact]
        public void ATauntTotemDrawsTheToadFromTheFartherPlayerItTargeted()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            Take(host, SpecialType.TAUNT_TOTEM);
            // Before the totem is set down, the toad targets the player.
            Assert.Equal(player.id.value, TargetOf(Toad(host)));

            // The totem is set down 2 units right, at (0, 0); the player walks back to (-2, 0).
            Walk(host, "MoveHorizontal", 1, 24);
            Tap(host, "Special_Use");
            Walk(host, "MoveHorizontal", -1, 24);

            // The totem is the only Players-team entity other than the player that has health;
            // once the player walks back, the toad must target the totem instead.
            GameEntity totem = host.Contexts.game.GetEntitiesWithTeam(Team.Players).Single(e => e != player && e.hasHealthCurrent);
            Assert.Equal(totem.id.value, TargetOf(Toad(host)));
        }
    }
}
