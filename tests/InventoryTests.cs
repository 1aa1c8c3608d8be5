/*
 * Exercises weapon swapping, dropping and pickup, plus the medkit and turret specials, in the
 * practice room by sending text commands to a GameHost and stepping frames. It then reads the
 * resulting components on the player and other game entities. The shared helpers split the work:
 * PracticeWithTwoWeaponSlots prepares a host, Tap simulates a press on pad 0, and Player, Weapons,
 * CurrentWeapon and Special read state back. The tests advance frames after each input before
 * asserting, so systems have run on it. Each test keeps its own StringWriter log and finally
 * checks that no "[exception]" text reached it.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Velravex.Host;
using Velravex.Ui;
using Xunit;

namespace Velravex.Tests
{
    /// <summary>
    /// Inventories and specials in the practice room, driven by pad 0: swap, drop and pick up weapons; use a special.
    /// </summary>
    public class InventoryTests
    {
        /// <summary>The practice room, entered from the lobby after two trophies bought the HP sponsor's two tiers.</summary>
        private static GameHost PracticeWithTwoWeaponSlots(StringWriter log)
        {
            GameHost host = GameHost.Start("Lobby", log);
            host.Frames(5);
            // Two trophies are granted first because LobbyTests shows that a tier raise without
            // enough trophies records nothing.
            host.Run("command Trophies.Add 2");
            // Two calls give two tiers; the swap test below needs the resulting second weapon slot
            // to hold the gun and the shotgun at once.
            host.Contexts.state.sponsorsService.Value.IncreaseTier(SponsorType.HpAndSpecialItems);
            host.Contexts.state.sponsorsService.Value.IncreaseTier(SponsorType.HpAndSpecialItems);
            // The tiers live in the state context and are set before loading, so the practice
            // room's player is created with them.
            host.Run("load Practice");
            host.Frames(5);
            return host;
        }

        /// <summary>
        /// Presses the action on pad 0, holds it for heldFrames frames and releases it, then runs
        /// two more frames so the release is processed; the default of 2 is a short tap and longer
        /// holds trigger hold actions.
        /// </summary>
        internal static void Tap(GameHost host, string action, int heldFrames = 2)
        {
            host.Run("press 0 " + action);
            host.Frames(heldFrames);
            host.Run("release 0 " + action);
            host.Frames(2);
        }

        /// <summary>
        /// Expects exactly one player entity in the room.
        /// </summary>
        private static GameEntity Player(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();

        /// <summary>
        /// Keeps inventory order, so the asserts check both which weapons are held and the order
        /// they were picked up in.
        /// </summary>
        private static PlayerWeaponType[] Weapons(GameEntity player) =>
            player.weaponsInventory.Value.inventoryElements.Value.Select(w => w.weaponSettings.Value.BaseSettings.WeaponType).ToArray();

        private static PlayerWeaponSettings CurrentWeapon(GameEntity player) =>
            player.weaponsInventory.Value.inventoryCurrent.Value.weaponSettings.Value;

        /// <summary>The icon the HUD shows as the current weapon (only player 0's HUD slot holds one).</summary>
        private static Sprite HudCurrentWeaponIcon() =>
            Object.FindObjectsOfType<UiPlayerWeaponsView>()
                .SelectMany(v => v.CurrentWeaponHolder.GetComponentsInChildren<UiWeaponView>())
                .Single().GetComponentsInChildren<Image>().First().sprite;

        /// <summary>
        /// Resolves the current special slot to the entity created for it by id, so tests see live
        /// state such as its usage count.
        /// </summary>
        private static GameEntity Special(GameHost host, GameEntity player) =>
            host.Contexts.game.GetEntityWithId(player.specialsInventory.Value.inventoryCurrent.Value.inventoryCreatedItem.EntityId);

        // ---- job 13: swap, drop and pick up weapons ----

        [Fact]
        public void ATapSwapsWeaponsAHoldDropsTheCurrentOneAndInteractTakesItBack()
        {
            StringWriter log = new StringWriter();
            GameHost host = PracticeWithTwoWeaponSlots(log);
            GameEntity player = Player(host);
            // MiscTests shows this drops the weapon where the player stands, so the Interact that
            // follows reaches it without walking.
            host.Run("command Weapons.Create BASIC_SHOTGUN");
            host.Frames(2);
            Tap(host, "Interact");
            // The pickup is appended after the starting gun and also becomes the current weapon.
            Assert.Equal(new[] { PlayerWeaponType.BASIC_GUN, PlayerWeaponType.BASIC_SHOTGUN }, Weapons(player));
            Assert.Equal(PlayerWeaponType.BASIC_SHOTGUN, CurrentWeapon(player).BaseSettings.WeaponType);

            Tap(host, "Weapon_Swap_Drop");

            GameEntity gun = player.weaponsInventory.Value.inventoryCurrent.Value;
            Assert.Equal(PlayerWeaponType.BASIC_GUN, gun.weaponSettings.Value.BaseSettings.WeaponType);
            // Swapping also repoints the attacking actor at the gun entity, so attacks use the
            // newly current weapon.
            Assert.Equal(gun.inventoryCreatedItem.EntityId, player.attackingActor.WeaponEntityId);
            // Same compares reference identity, so the HUD must show the gun's own sprite object.
            Assert.Same(gun.weaponSettings.Value.BaseSettings.Icon, HudCurrentWeaponIcon());

            // Held past 0.3 s: the gun is dropped and the shotgun, the one left, is current.
            Tap(host, "Weapon_Swap_Drop", 24);

            Assert.Equal(new[] { PlayerWeaponType.BASIC_SHOTGUN }, Weapons(player));
            Assert.Same(CurrentWeapon(player).BaseSettings.Icon, HudCurrentWeaponIcon());
            // The dropped gun is the only entity carrying DroppedElementId; GetSingleEntity relies
            // on that.
            GameEntity floorGun = host.Contexts.game.GetGroup(GameMatcher.DroppedElementId).GetSingleEntity();
            Assert.Equal(PlayerWeaponType.BASIC_GUN, floorGun.weaponSettings.Value.BaseSettings.WeaponType);

            Tap(host, "Interact");

            // Picking the gun back up appends it after the shotgun and makes it current, and no
            // dropped entity is left behind.
            Assert.Equal(new[] { PlayerWeaponType.BASIC_SHOTGUN, PlayerWeaponType.BASIC_GUN }, Weapons(player));
            Assert.Equal(PlayerWeaponType.BASIC_GUN, CurrentWeapon(player).BaseSettings.WeaponType);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.DroppedElementId).GetEntities());
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        // ---- job 14: use a special ----

        [Fact]
        public void APickedUpMedkitHealsOnUseAndNotAgainBeforeItsCooldown()
        {
            StringWriter log = new StringWriter();
            GameHost host = GameHost.Start("Practice", log);
            host.Frames(5);
            GameEntity player = Player(host);
            // Two walks into the toad (3, 0) and back, the second after the hit invincibility, cost hearts; then the
            // player shoots it dead, so nothing hurts it any more.
            foreach (int rest in new[] { 100, 2 })
            {
                // Each pass holds right for 60 frames, holds left for 60 frames, releases and then
                // waits rest frames; the rests are 100 and 2.
                host.Run("axis 0 MoveHorizontal 1");
                host.Frames(60);
                host.Run("axis 0 MoveHorizontal -1");
                host.Frames(60);
                host.Run("axis 0 MoveHorizontal 0");
                host.Frames(rest);
            }

            // Holding Shoot for 150 frames kills the enemy, so the empty-group assert below
            // confirms nothing can hurt the player afterwards.
            Tap(host, "Shoot", 150);
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Enemy).GetEntities());
            int hurt = player.healthCurrent.Value;
            // At least two points were lost, so a one-point heal cannot run into the maximum.
            Assert.True(hurt <= player.healthMax.Value - 2);
            host.Run("command Specials.Create MEDKIT");
            host.Frames(2);
            Tap(host, "Interact");
            GameEntity medkit = Special(host, player);
            // A freshly picked-up medkit starts with two uses.
            Assert.Equal(2, medkit.specialUsageCount.Left);

            Tap(host, "Special_Use");

            // One use heals exactly one point and consumes one use.
            Assert.Equal(hurt + 1, player.healthCurrent.Value);
            Assert.Equal(1, medkit.specialUsageCount.Left);

            // The second use comes right after the first and falls inside the cooldown, so neither
            // health nor the use count changes.
            Tap(host, "Special_Use");

            Assert.Equal(hurt + 1, player.healthCurrent.Value);
            Assert.Equal(1, medkit.specialUsageCount.Left);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void ATurretSpecialSpawnsAnArmedMobOnThePlayersTeamWhereItsOwnerStands()
        {
            StringWriter log = new StringWriter();
            GameHost host = GameHost.Start("Practice", log);
            host.Frames(5);
            GameEntity player = Player(host);
            host.Run("command Specials.Create TURRET");
            host.Frames(2);
            Tap(host, "Interact");

            Tap(host, "Special_Use");

            // The turret is found as the only Players-team entity, other than the player, that has
            // an attacking actor; Single fails if there are none or several.
            GameEntity turret = host.Contexts.game.GetEntitiesWithTeam(Team.Players).Single(e => e != player && e.hasAttackingActor);
            Assert.Equal("TurretView", turret.viewPrefab.Value.name);
            Assert.Equal(player.position.Value, turret.position.Value);
            Assert.Equal(Team.Enemies, turret.targetingTargetsTeam.Value);
            // The turret's weapon entity has the same range as the player's current weapon level
            // settings.
            Assert.Equal(CurrentWeapon(player).LevelSettings.Range,
                host.Contexts.game.GetEntityWithId(turret.attackingActor.WeaponEntityId).attackingRange.Value);
            Assert.DoesNotContain("[exception]", log.ToString());
        }
    }
}
