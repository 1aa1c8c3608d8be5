/*
 * Checks shipped content against the running game: a boss kill unlocks one more item, each reward
 * room appears on a generated map, spikes spare a player with the steel-shoes perk, and room names
 * hold up in both languages. Each test starts its own host, writes its log to a throwaway
 * StringWriter and drives the game with frame counts and pad commands.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    public class ContentTests
    {
        /// <summary>
        /// Destroyed players are excluded, so an entity that is being torn down is not matched;
        /// Single throws if the id matches no player or several.
        /// </summary>
        private static GameEntity Player(GameHost host, int id) => host.Contexts.game
            .GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed)).GetEntities()
            .Single(p => p.player.PlayerId == id);

        [Fact]
        public void TheKilledBossDropsAnItemAndUnlocksIt()
        {
            GameHost host = PracticeRoom.StartRun("BossRoom", new StringWriter(), 2);
            StateContext state = host.Contexts.state;
            // Unlocks are counted across weapons and specials together, so the boss's drop is
            // counted whichever kind it is.
            int unlockedBefore = state.weaponsService.Value.GetAllUnlockedItems().Count + state.specialsService.Value.GetAllUnlockedItems().Count;

            // The first 210 frames let the boss room get going before both pads start shooting;
            // neither press is released, so both keep firing through the 600 frames that follow.
            host.Frames(210);
            host.Run("press 0 Shoot");
            host.Run("press 1 Shoot");
            host.Frames(600);

            Assert.True(host.Contexts.game.roomEntity.isRoomCompleted);
            Assert.Equal(unlockedBefore + 1,
                state.weaponsService.Value.GetAllUnlockedItems().Count + state.specialsService.Value.GetAllUnlockedItems().Count);
            Assert.Contains(host.Contexts.game.GetGroup(GameMatcher.LootView).GetEntities(), e => e.hasDroppedItemView);
        }

        [Fact]
        public void EveryRewardRoomIsOnSomeLevelsMap()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            // One map is generated for each level in the catalog, from that level's map settings.
            var maps = host.Contexts.state.settingsEntity.levelsCatalog.Value.Levels
                .Select(level => new RunMapGenerator().GenerateMap(level.MapSettings)).ToList();

            foreach (string room in new[] { "HealingRoom", "SpecialItemRoom", "FameRoom" })
            {
                IRoomSettings settings = AssetFiles.Load<BossRoomSettings>(room);
                // Skip(1) leaves the first row of each map out, and rooms are compared with the
                // loaded asset by reference.
                Assert.Contains(maps, map => map.Rows.Skip(1).Any(row => row.Nodes.Any(node => node.Room == settings)));
            }
        }

        [Fact]
        public void SpikesHurtAWalkerButNotOneInSteelShoes()
        {
            GameHost host = PracticeRoom.StartRun("FameRoom", new StringWriter(), 2);
            // Only player 0 gets the perk, so player 1 serves as the control and should lose
            // exactly one health point.
            PerksHelper.CreatePerk(PerkType.STEEL_SHOES, Player(host, 0).id.value);
            host.Frames(2);

            // Both pads walk up for 48 frames, onto the spikes as the asserts expect; the axes are
            // then zeroed and two more frames run so health has settled before it is read.
            host.Run("axis 0 MoveVertical 1");
            host.Run("axis 1 MoveVertical 1");
            host.Frames(48);
            host.Run("axis 0 MoveVertical 0");
            host.Run("axis 1 MoveVertical 0");
            host.Frames(2);

            GameEntity shod = Player(host, 0);
            GameEntity barefoot = Player(host, 1);
            Assert.Equal(shod.healthMax.Value, shod.healthCurrent.Value);
            Assert.Equal(barefoot.healthMax.Value - 1, barefoot.healthCurrent.Value);
        }

        [Fact]
        public void EveryRoomOfTheLevelsIsNamedInEnglishAndSpanish()
        {
            GameHost.Start(Scenes.Lobby, new StringWriter());
            var levels = Contexts.sharedInstance.state.settingsEntity.levelsCatalog.Value.Levels;
            // RoomsToUse may be null, which is why the empty list is used as a fallback; Distinct
            // drops rooms that several levels share.
            var rooms = levels.SelectMany(l => new[] { l.MapSettings.StartingRoom, l.MapSettings.FinalRoom }.Concat(l.MapSettings.RoomsToUse ?? new List<IRoomSettings>())).Distinct().ToList();
            try
            {
                foreach (string language in new[] { "English", "Spanish" })
                {
                    VelravexLocalization.SetLanguage(language);
                    Assert.Equal(language, VelravexLocalization.GetCurrentLanguage());
                    // The check runs after each language switch, so Name is read once per
                    // language.
                    Assert.All(rooms, room => Assert.DoesNotContain("/", room.Name));
                }
            }
            finally
            {
                // Sets the language back to English even when an assert throws, because
                // SetLanguage changes a static setting that later tests also read.
                VelravexLocalization.SetLanguage("English");
            }
        }
    }
}
