using System.IO;
using System.Linq;
using System.Reflection;
using Entitas;
using UnityEngine;
using Velravex.Host;
using Velravex.Ui;
using Xunit;

namespace Velravex.Tests
{
    /// <summary>
    /// Perks by play from a new save: the perks room's dispenser and the players' fight, the perk unlocked, the fame
    /// level of a won run and its perk coin, the perks stand. Runs start from the lobby's ready area.
    /// </summary>
    public class PerkTests
    {
        private static GameHost JoinLobby(int pads)
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            for (int i = 0; i < pads; i++)
            {
                host.Run("connect system");
                Tap(host, "system", "Join", 30);
            }

            // A new save's lobby shows its tutorial dialogue after a second: Confirm closes it.
            host.Frames(60);
            Tap(host, "0", "Confirm", 30);
            return host;
        }

        /// <summary>Presses and releases an action on each of the pads given (e.g. "0,1").</summary>
        private static void Tap(GameHost host, string pads, string action, int framesAfter = 2)
        {
            foreach (string pad in pads.Split(','))
            {
                host.Run($"press {pad} {action}");
            }

            host.Frames(2);
            foreach (string pad in pads.Split(','))
            {
                host.Run($"release {pad} {action}");
            }

            host.Frames(framesAfter);
        }

        private static void Hold(GameHost host, string axes, int frames, int value = 1)
        {
            foreach (string axis in axes.Split(','))
            {
                host.Run("axis " + axis + " " + value);
            }

            host.Frames(frames);
            foreach (string axis in axes.Split(','))
            {
                host.Run("axis " + axis + " 0");
            }

            host.Frames(2);
        }

        /// <summary>
        /// Both players confirm their skins on their switchers ((-4.5, 0), (-1.5, 0)), walk into the ready area (0, 8)
        /// and the given pad confirms on the level selection, which opens on the newest level.
        /// </summary>
        private static void StartLevel(GameHost host, string selectionPad)
        {
            Tap(host, "0,1", "Confirm", 90);
            Hold(host, "0 MoveHorizontal", 54);
            Hold(host, "1 MoveHorizontal", 18);
            Hold(host, "0 MoveVertical,1 MoveVertical", 96);
            host.Frames(190);
            Tap(host, selectionPad, "Confirm", 300);
        }

        private static void UsePerksRoomFirst(int levelIndex) => Scenes.Set(
            Contexts.sharedInstance.state.settingsEntity.levelsCatalog.Value.Levels[levelIndex].MapSettings,
            "startingRoom", AssetFiles.Load<BossRoomSettings>("PerksRoom"));

        private static void HoldShootUntil(GameHost host, System.Func<bool> done)
        {
            host.Run("press 0 Shoot");
            host.Run("press 1 Shoot");
            for (int i = 0; i < 60 && !done(); i++)
            {
                host.Frames(30);
            }

            host.Run("release 0 Shoot");
            host.Run("release 1 Shoot");
            host.Frames(2);
        }

        // ---- jobs ----

        [Fact]
        public void TwoPlayersAtTheDispenserFightForItsLockedPerkAndTheWinnerGetsItUnlocked()
        {
            GameHost host = JoinLobby(2);
            UsePerksRoomFirst(0);
            StartLevel(host, "0");
            PerksService perks = host.Contexts.state.perksService.Value;
            Assert.False(perks.IsUnlocked(PerkType.KNOCK_BACK));

            // Both walk up to the container (9, 7): the room completes and its dispenser waits on their fight.
            Hold(host, "0 MoveVertical,1 MoveVertical", 66);
            host.Frames(10);
            Assert.True(host.Contexts.game.GetGroup(GameMatcher.PerkAwarder).GetSingleEntity().perkAwarder.IsResolvingFight);

            // Player 1 presses the fight button the screen shows, three times (PointsToWin 3).
            UiPlayersFightPresenter fight = Object.FindObjectOfType<UiPlayersFightPresenter>();
            FieldInfo actionText = typeof(UiPlayersFightPresenter).GetField("actionText", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 3; i++)
            {
                Tap(host, "1", "UI" + ((TMPro.TextMeshProUGUI)actionText.GetValue(fight)).text.Replace("_", ""));
            }

            host.Frames(5);
            GameEntity winner = host.Contexts.game.GetGroup(GameMatcher.Player).GetEntities().Single(p => p.player.PlayerId == 1);
            Assert.Equal(winner.id.value, host.Contexts.game.GetGroup(GameMatcher.Perk).GetSingleEntity().owner.OwnerId);
            Assert.True(perks.IsUnlocked(PerkType.KNOCK_BACK));
            Assert.Equal(1, perks.GetUnlockedItemsCountInLevel(0));
            Assert.True(Object.FindObjectOfType<UiItemUnlockPresenter>().transform.Find("notificationView").gameObject.activeSelf);
        }

        [Fact]
        public void AWonFirstRunsPerkCoinLevelsAtThePerksStandThePerkTakenInAPerksRoomOnce()
        {
            GameHost host = JoinLobby(2);
            StateContext state = host.Contexts.state;
            StartLevel(host, "0");

            // Level 1 won by play: the first room's waves shot down, through the exit (10, 11) and the vote into the
            // boss room, the boss shot down. The run's fame banked reaches the first fame level: a perk coin.
            Hold(host, "0 MoveVertical,1 MoveVertical", 48);
            HoldShootUntil(host, () => host.Contexts.game.roomEntity.isRoomCompleted);
            Hold(host, "0 MoveVertical,1 MoveVertical", 72);
            Hold(host, "0 MoveHorizontal,1 MoveHorizontal", 6);
            Hold(host, "0 MoveHorizontal", 12);
            Tap(host, "0,1", "Interact", 120);
            Tap(host, "0,1", "Confirm", 460);
            HoldShootUntil(host, () => state.runEntity.hasRunFinished);
            Assert.Equal(RunResult.Completed, state.runEntity.runFinished.Value);
            Assert.Equal(1, state.fameService.Value.CurrentLevel);
            Assert.Equal(1, state.perkCoinsVault.Value);

            // After the boss's death sequence, through the exit to the run-completed screen and back to the lobby;
            // level 2 starts in a perks room, where player 0 alone walks to the dispenser and takes its perk; the lost
            // run goes back to the lobby.
            host.Frames(240);
            Hold(host, "0 MoveVertical,1 MoveVertical,0 MoveHorizontal,1 MoveHorizontal", 6);
            Hold(host, "0 MoveVertical,1 MoveVertical,0 MoveHorizontal", 12);
            Hold(host, "0 MoveVertical,1 MoveVertical", 102);
            Tap(host, "0,1", "Interact", 120);
            Tap(host, "0", "Confirm", 30);
            Tap(host, "0", "Confirm", 300);
            UsePerksRoomFirst(1);
            StartLevel(host, "1");
            Hold(host, "0 MoveVertical", 66);
            host.Frames(10);
            Assert.True(state.perksService.Value.IsUnlocked(PerkType.KNOCK_BACK));
            host.Run("command Run.EndNegative");
            host.Frames(60);
            host.Run("press 0 UICANCEL");
            host.Frames(120);
            host.Run("release 0 UICANCEL");
            host.Frames(300);

            // At the perks stand (-6, 4): Interact opens the two-card screen, Confirm closes its tutorial dialogue and a
            // second Confirm spends the coin on the next level of an item with one left, the perk or the item the
            // boss dropped (the dice pick the group and the drop): one level more in all; then Interact opens nothing.
            Tap(host, "0,1", "Confirm", 90);
            Hold(host, "0 MoveHorizontal", 18, -1);
            Hold(host, "0 MoveVertical", 48);
            Tap(host, "0", "Interact", 60);
            Assert.Single(host.Contexts.ui.uiEntity.uiOpenScreens.Value.OfType<UiRewardsSelectionPresenter>());
            Tap(host, "0", "Confirm", 60);
            Tap(host, "0", "Confirm", 120);
            Assert.Equal(1, state.perksService.Value.CurrentLevels.Values.Sum()
                + state.weaponsService.Value.CurrentLevels.Values.Sum()
                + state.specialsService.Value.CurrentLevels.Values.Sum());
            Assert.Equal(0, state.perkCoinsVault.Value);
            Assert.Empty(host.Contexts.ui.uiEntity.uiOpenScreens.Value);

            Tap(host, "0", "Interact", 60);
            Assert.Empty(host.Contexts.ui.uiEntity.uiOpenScreens.Value);
        }

        [Fact]
        public void TheLobbysPerksStandIsInteractableOnlyWithACoinAndSomethingToLevel()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            StateContext state = host.Contexts.state;
            IGroup<GameEntity> stands = host.Contexts.game.GetGroup(GameMatcher.PerksStand);

            // A coin but nothing unlocked: the stand appears shut.
            state.perkCoinsService.Value.Add(1);
            host.Run("load Lobby");
            host.Frames(5);
            Assert.False(stands.GetSingleEntity().isInteractable);

            // The medkit unlocked has a second level: the stand appears open.
            state.specialsService.Value.UnlockItem(SpecialType.MEDKIT, LevelHelper.GetCurrentLevelSettings());
            host.Run("load Lobby");
            host.Frames(5);
            Assert.True(stands.GetSingleEntity().isInteractable);
        }
    }
}
