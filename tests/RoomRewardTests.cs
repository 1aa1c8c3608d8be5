using System.IO;
using System.Linq;
using Entitas;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    public class RoomRewardTests
    {
        private static void Walk(GameHost host, string axis, int value, int frames)
        {
            host.Run($"axis 0 {axis} {value}");
            host.Frames(frames);
            host.Run($"axis 0 {axis} 0");
            host.Frames(2);
        }

        private static void Tap(GameHost host, string player, string action)
        {
            host.Run($"press {player} {action}");
            host.Frames(2);
            host.Run($"release {player} {action}");
            host.Frames(2);
        }

        private static GameEntity Player(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed)).GetSingleEntity();

        private static PlayerWeaponType[] Weapons(GameEntity player) => player.weaponsInventory.Value.inventoryElements.Value
            .Select(w => w.weaponSettings.Value.BaseSettings.WeaponType).ToArray();

        // ---- jobs ----

        [Fact]
        public void TheSawRoomHurtsAWalkerCompletesAndItsHealingMachineHealsOnce()
        {
            StringWriter log = new StringWriter();
            GameHost host = PracticeRoom.StartRun("SawRoom", log);
            GameEntity saw = host.Contexts.game.GetGroup(GameMatcher.Trap).GetSingleEntity();
            Assert.True(saw.hasShapePathSettings);

            // Walking up crosses the saw's path and activates the room, which completes: the saw stops.
            Walk(host, "MoveVertical", 1, 48);
            host.Frames(60);
            GameEntity player = Player(host);
            Assert.Equal(player.healthMax.Value - 1, player.healthCurrent.Value);
            Assert.True(host.Contexts.game.roomEntity.isRoomCompleted);
            Assert.False(saw.hasShapePath);
            Assert.DoesNotContain("[exception]", log.ToString().Split("> axis")[1]);

            GameEntity machine = host.Contexts.game.GetGroup(GameMatcher.HealingMachine).GetSingleEntity();
            Tap(host, "0", "Interact");
            Assert.Equal(player.healthMax.Value, player.healthCurrent.Value);
            Assert.True(machine.healingMachine.IsDepleted);
            Assert.False(machine.isInteractable);
        }

        [Fact]
        public void TheBlessingMachinesBoostShowsInTheNextRoom()
        {
            GameHost host = PracticeRoom.StartRun("BlessingRoom", new StringWriter());
            Walk(host, "MoveVertical", 1, 66);
            host.Frames(60);
            Tap(host, "0", "Interact");
            Assert.Equal(1, host.Contexts.state.runEntity.activeBoosts.Value[BoostType.LikeMultiplier]);

            // Through the open exit (10, 11) and the room vote into the boss room: its player carries the boost.
            Walk(host, "MoveVertical", 1, 54);
            Walk(host, "MoveHorizontal", 1, 18);
            Tap(host, "0", "Interact");
            host.Frames(120);
            Tap(host, "0", "Confirm");
            host.Frames(400);
            Assert.Equal(RoomType.Boss, host.Contexts.game.roomEntity.room.Type);
            Assert.Equal(2f, host.Contexts.game.GetGroup(GameMatcher.BoostLikeMultiplier).GetSingleEntity().boostLikeMultiplier.Value);
        }

        [Fact]
        public void TheWeaponRoomsMachineDropsAWeaponThePlayerPicksUp()
        {
            GameHost host = PracticeRoom.StartRun("WeaponRoom", new StringWriter());
            Walk(host, "MoveVertical", 1, 54);
            host.Frames(60);

            // On a new save the level's one new weapon is the first to unlock, the basic gun, held or not.
            IGroup<GameEntity> floorWeapons = host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.WeaponSettings, GameMatcher.Interactable));
            Assert.Equal(PlayerWeaponType.BASIC_GUN, floorWeapons.GetSingleEntity().weaponSettings.Value.BaseSettings.WeaponType);
            Tap(host, "0", "Interact");
            host.Frames(10);
            // Picked up: the floor now holds only the player's own gun, dropped in its place.
            Assert.True(floorWeapons.GetSingleEntity().hasLastOwner);
        }

        [Fact]
        public void TheLikesRoomsCounterStartsTheWavesAfterItsCountdownAndPaysLikesWhenTheRoomCompletes()
        {
            GameHost host = PracticeRoom.StartRun("LikesRoom", new StringWriter());
            GameEntity counter = host.Contexts.game.GetGroup(GameMatcher.Counter).GetSingleEntity();
            Walk(host, "MoveVertical", 1, 48);
            Assert.True(host.Contexts.game.roomEntity.isRoomActivated);
            Assert.False(host.Contexts.game.roomEntity.hasEnemiesSpawningData);

            host.Frames(200);
            Assert.True(host.Contexts.game.roomEntity.isRoomCounterStartSpawning);
            Assert.True(host.Contexts.game.roomEntity.hasEnemiesSpawningData);

            // Shooting down the toads completes the room: the counter pays what is left of its reward.
            host.Run("press 0 Shoot");
            for (int i = 0; i < 40 && !host.Contexts.game.roomEntity.isRoomCompleted; i++)
            {
                host.Frames(30);
            }

            Assert.True(host.Contexts.game.roomEntity.isRoomCompleted);
            int paid = counter.counterRewardGiven.Value;
            Assert.InRange(paid, counter.counterReward.MinValue, counter.counterReward.MaxValue - 1);
            Assert.True(host.Contexts.state.likeVault.Value >= paid);
        }

        [Fact]
        public void TheShopSellsItsFreePerkOnInteractAndRefusesTheWeaponItsLikesCannotPay()
        {
            GameHost host = PracticeRoom.StartRun("ShopRoom", new StringWriter());
            GameEntity[] stands = host.Contexts.game.GetGroup(GameMatcher.ShopStand).GetEntities()
                .OrderBy(s => s.position.Value.x).ToArray();
            Assert.Equal(0, stands[0].likeCost.Value);
            // The weapon stand (0, 1) shows a random weapon by its name, at that weapon's price.
            string offered = stands[1].view.Value.transform.Find("Name").GetComponent<TMPro.TMP_Text>().text;
            PlayerWeaponBaseSettings weapon = host.Contexts.state.settingsEntity.playerWeaponsCatalog.Value.Weapons.Values
                .Single(w => w.Name == offered);
            Assert.Equal(weapon.Price, stands[1].likeCost.Value);

            // The first stand (-3, 1) sells the mandatory perk for free.
            Walk(host, "MoveVertical", 1, 60);
            Walk(host, "MoveHorizontal", -1, 18);
            Tap(host, "0", "Interact");
            Assert.Single(host.Contexts.game.GetGroup(GameMatcher.Perk).GetEntities());

            // The weapon stand asks its price of a player who has no likes: nothing is bought, the stand still offers
            // the weapon at its price.
            Walk(host, "MoveHorizontal", 1, 36);
            Tap(host, "0", "Interact");
            Assert.Equal(0, host.Contexts.state.likeVault.Value);
            Assert.Equal(weapon.Price, stands[1].likeCost.Value);
            Assert.DoesNotContain(weapon.WeaponType, Weapons(Player(host)));
        }
    }
}
