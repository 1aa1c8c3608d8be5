/*
 * Checks progress features both by play and by direct service calls. The tests cover a perk coin's
 * reward offer once the medkit is unlocked, an item room's prize unlocking one item with its
 * notice, and level 7's generated map putting a counter row before its shop. They also check that
 * likes buy the shop's weapon, and that sponsor tiers bought before a run set the enemy fame and
 * like multipliers and the heart drops. Runs start through PracticeRoom's StartRun and move with
 * its Walk and Tap, imported statically.
 */
using System.IO;
using System.Linq;
using Entitas;
using UnityEngine;
using Velravex.Host;
using Velravex.Ui;
using Xunit;

using static Velravex.Tests.PracticeRoom;

namespace Velravex.Tests
{
    public class ProgressTests
    {
        // ---- levels: the perks stand's coin upgrades a weapon or special ----

        [Fact]
        public void OnceTheMedkitIsUnlockedAPerkCoinOffersItsSecondLevelAndTakingItRaisesItsUses()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            StateContext state = host.Contexts.state;
            SpecialBaseSettings medkit = state.settingsEntity.specialsCatalog.Value.Specials[SpecialType.MEDKIT];
            state.specialsService.Value.UnlockItem(SpecialType.MEDKIT, LevelHelper.GetCurrentLevelSettings());
            // Read at level 0, before the reward is granted, so the later comparison shows that
            // the use limit rose with level 1.
            int uses = SpecialsHelper.GetSpecialItemSettings(medkit).LevelSettings.UseLimit;

            // The medkit is the only unlocked item, so the first slot offers it and the second
            // slot is empty.
            var rewards = new UiRewardsProvider().GetRewards();
            Assert.IsType<UiSpecialSelectorHandler>(rewards[0]);
            Assert.True(rewards[1].IsEmpty);

            rewards[0].GrantReward();
            Assert.Equal(1, state.specialsService.Value.GetItemCurrentLevel(SpecialType.MEDKIT));
            Assert.True(SpecialsHelper.GetSpecialItemSettings(medkit).LevelSettings.UseLimit > uses);
        }

        // ---- prizes: the weapon and special item rooms unlock what they give ----

        [Theory]
        [InlineData("WeaponRoom", "New weapon unlocked!")]
        [InlineData("SpecialItemRoom", "New special unlocked!")]
        public void AnItemRoomsPrizeUnlocksTheItemItGivesWithTheNotice(string room, string notice)
        {
            GameHost host = StartRun(room, new StringWriter());
            StateContext state = host.Contexts.state;
            Assert.Empty(state.weaponsService.Value.GetAllUnlockedItems());
            Assert.Empty(state.specialsService.Value.GetAllUnlockedItems());

            Walk(host, "MoveVertical", 1, 54);
            host.Frames(60);

            // Concat<object> joins the two differently typed lists, so Single requires exactly one
            // unlocked item across weapons and specials together.
            Assert.Single(state.weaponsService.Value.GetAllUnlockedItems().Concat<object>(state.specialsService.Value.GetAllUnlockedItems()));
            Assert.Contains(notice, host.Objects("Canvas/UiItemUnlockPresenter", 2));
        }

        // ---- shop: a level's shop follows rooms that pay likes, and their likes buy in it ----

        [Fact]
        public void Level7sShopsFollowItsLikesRoomsAndLikesBuyTheShopsWeapon()
        {
            GameHost host = StartRun("ShopRoom", new StringWriter());
            LevelSettings level7 = host.Contexts.state.settingsEntity.levelsCatalog.Value.Levels[6];
            // Levels[6] is level 7 in the zero-based catalog; its map is generated here from
            // settings, apart from the running game.
            RunMap map = new RunMapGenerator().GenerateMap(level7.MapSettings);
            // FindIndex gives -1 when no row has a shop. The check shopRow > 0 therefore rules out
            // both a missing shop and a shop in the first row, and ensures that row shopRow - 1
            // exists.
            int shopRow = map.Rows.ToList().FindIndex(row => row.Nodes.Any(node => node.Room.Type == RoomType.Shop));
            Assert.True(shopRow > 0);
            Assert.All(map.Rows[shopRow - 1].Nodes, node => Assert.Equal(RoomType.Counter, node.Room.Type));

            GameEntity weaponStand = host.Contexts.game.GetGroup(GameMatcher.ShopStand).GetEntities().Single(s => s.position.Value.x == 0);
            int cost = weaponStand.likeCost.Value;
            // Adding three more than the price leaves exactly 3 after buying: a cost of 10 puts 13
            // in and 3 remain, which the check below expects with no other likes in the vault.
            LikesHelper.AddRoomLikes(cost + 3);
            Walk(host, "MoveVertical", 1, 60);
            Walk(host, "MoveHorizontal", 1, 18);
            PracticeRoom.Tap(host, "Interact");

            Assert.Equal(3, host.Contexts.state.likeVault.Value);
            Assert.False(weaponStand.isInteractable);
        }

        // ---- sponsors: the tiers for the enemies' fame and likes and the healing hearts ----

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ARunsStartAppliesTheBoughtEnemyFameLikesAndHeartTiers(bool bought)
        {
            // Before level 1 starts, the HP sponsor's tiers, all or none, are bought with trophies as the sponsors screen
            // buys them.
            GameHost host = StartRun(null, new StringWriter(), 1, h =>
            {
                var sponsor = h.Contexts.state.settingsEntity.sponsorsCatalog.Value.Sponsors[SponsorType.HpAndSpecialItems];
                // All tiers or none. The trophy grant equals the summed BonusCost of those tiers,
                // so with none bought the command adds 0.
                int tiers = bought ? sponsor.Tiers.Count : 0;
                h.Run($"command Trophies.Add {sponsor.Tiers.Take(tiers).Sum(t => t.BonusCost)}");
                for (int i = 0; i < tiers; i++)
                {
                    h.Contexts.state.sponsorsService.Value.IncreaseTier(SponsorType.HpAndSpecialItems);
                }
            });
            GameContext game = host.Contexts.game;
            // Sums over every multiplier entity: 2 with all tiers bought, 0 when no such entity
            // exists.
            Assert.Equal(bought ? 2f : 0f, game.GetGroup(GameMatcher.EnemyFameMultiplier).GetEntities().Sum(e => e.enemyFameMultiplier.Value));
            Assert.Equal(bought ? 2f : 0f, game.GetGroup(GameMatcher.EnemyLikeMultiplier).GetEntities().Sum(e => e.enemyLikeMultiplier.Value));

            // Collectors made before the shooting gather only the enemies destroyed and the hearts
            // added from then on.
            ICollector<GameEntity> kills = game.CreateCollector(GameMatcher.AllOf(GameMatcher.Enemy, GameMatcher.Destroyed).Added());
            ICollector<GameEntity> hearts = game.CreateCollector(GameMatcher.HealingHeart.Added());
            Walk(host, "MoveVertical", 1, 48);
            host.Run("press 0 Shoot");
            host.Frames(900);
            host.Run("release 0 Shoot");

            // With no tier the multiplier entities are absent, so rewards count once per kill.
            int multiplier = bought ? 2 : 1;
            Assert.True(kills.count > 0);
            Assert.Equal(kills.count * multiplier, host.Contexts.state.runEntity.runFame.Value);
            // A toad's kill pays 1 fame and 2 likes, each times the multiplier.
            Assert.Equal(2 * kills.count * multiplier, host.Contexts.state.likeVault.Value);
            // Each kill drops a healing heart with the tier, none without it.
            Assert.Equal(bought ? kills.count : 0, hearts.count);
        }
    }
}
