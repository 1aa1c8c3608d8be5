using System.IO;
using System.Linq;
using Entitas;
using Rewired;
using UnityEngine;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    /// <summary>
    /// The lobby: joining and leaving, the skin switchers, the stands and the sponsors. Stand tests confirm the skin,
    /// walk to the stand and press Interact.
    /// </summary>
    public class LobbyTests
    {
        private static GameHost JoinOnePlayer()
        {
            GameHost host = GameHost.Start("Lobby", new StringWriter());
            // A player who has seen the tutorial dialogues (ScreenTests shows the lobby's to a new one).
            foreach (TutorialDialogueType dialogue in System.Enum.GetValues(typeof(TutorialDialogueType)))
            {
                host.Contexts.state.tutorialService.Value.MarkDialogueCompleted(dialogue);
            }
            host.Frames(5);
            host.Run("connect system");
            host.Run("press system Join");
            host.Frames(2);
            host.Run("release system Join");
            host.Frames(30);
            return host;
        }

        private static void Tap(GameHost host, string player, string action, int framesAfter)
        {
            host.Run("press " + player + " " + action);
            host.Frames(2);
            host.Run("release " + player + " " + action);
            host.Frames(framesAfter);
        }

        private static GameEntity[] Players(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed)).GetEntities();

        private static GameEntity Switcher(GameHost host, int controllerId) =>
            host.Contexts.game.GetGroup(GameMatcher.SkinSwitcherView).GetEntities().Single(s => s.inputControllerId.Value == controllerId);

        /// <summary>Player 0 confirms its skin, walks to the stand (along x, then y) and presses Interact.</summary>
        private static void InteractAt(GameHost host, GameEntity stand)
        {
            Tap(host, "0", "Confirm", 90);
            GameEntity player = Players(host).Single();
            Vector2 target = stand.position.Value;
            WalkAlong(host, "MoveHorizontal", () => target.x - player.position.Value.x);
            WalkAlong(host, "MoveVertical", () => target.y - player.position.Value.y);
            Tap(host, "0", "Interact", 2);
        }

        private static void WalkAlong(GameHost host, string axis, System.Func<float> left)
        {
            float sign = Mathf.Sign(left());
            host.Run("axis 0 " + axis + " " + sign);
            for (int f = 0; f < 600 && left() * sign > 0.05f; f++)
            {
                host.Frames(1);
            }

            host.Run("axis 0 " + axis + " 0");
            host.Frames(2);
        }

        // ---- 2. join and leave ----

        [Fact]
        public void JoinOnANewPadCreatesAUserAndPutsItsPlayerOnThatPadsSkinSwitcher()
        {
            GameHost host = JoinOnePlayer();

            StateEntity user = host.Contexts.state.GetGroup(StateMatcher.User).GetEntities().Single();
            Assert.Equal(0, user.user.Id);
            GameEntity player = Players(host).Single();
            Assert.Equal(0, player.player.PlayerId);
            GameEntity switcher = Switcher(host, 0);
            Assert.Same(player, switcher.skinSwitcherCurrentPlayer.Player);
            Assert.Same(switcher.skinSwitcherView.Value.PlayerContainer, player.view.Value.transform.parent);
        }

        [Fact]
        public void DisconnectOnTheSkinSwitcherRemovesTheUserAndThePlayerAndFreesTheStand()
        {
            GameHost host = JoinOnePlayer();

            Tap(host, "0", "Disconnect", 10);

            Assert.Empty(host.Contexts.state.GetGroup(StateMatcher.User).GetEntities());
            Assert.Empty(host.Contexts.game.GetGroup(GameMatcher.Player).GetEntities());
            GameEntity switcher = Switcher(host, 0);
            Assert.False(switcher.hasSkinSwitcherCurrentPlayer);
            Assert.Equal(-1, switcher.skinSwitcherView.Value.PlayerId);
        }

        [Fact]
        public void ASecondJoinOnTheSamePadCreatesNoSecondUser()
        {
            GameHost host = JoinOnePlayer();

            Tap(host, "system", "Join", 30);

            Assert.Single(host.Contexts.state.GetGroup(StateMatcher.User).GetEntities());
            Assert.Single(Players(host));
        }

        [Fact]
        public void ASecondPadJoinsAsTheNextUserWithASkinNobodyElseWears()
        {
            GameHost host = JoinOnePlayer();

            Joystick pad = ReInput.Simulation.ConnectJoystick();
            host.Frames(2);
            ReInput.Simulation.Press(pad, RInput.JoinAction);
            host.Frames(2);
            ReInput.Simulation.Release(pad, RInput.JoinAction);
            host.Frames(30);

            Assert.Equal(new[] { 0, 1 }, host.Contexts.state.GetGroup(StateMatcher.User).GetEntities().Select(u => u.user.Id).OrderBy(i => i));
            GameEntity[] players = Players(host).OrderBy(p => p.player.PlayerId).ToArray();
            Assert.Equal(2, players.Length);
            Assert.Same(players[1], Switcher(host, 1).skinSwitcherCurrentPlayer.Player);
            Assert.NotEqual(players[0].skinCurrent.Value, players[1].skinCurrent.Value);
        }

        // ---- 3. skin switcher confirm ----

        [Fact]
        public void ConfirmLocksTheSkinAndTheConfirmedStandNoLongerTakesLeave()
        {
            GameHost host = JoinOnePlayer();
            GameEntity player = Players(host).Single();
            string skin = player.skinCurrent.Value;

            Tap(host, "0", "Confirm", 90);

            GameEntity switcher = Switcher(host, 0);
            Assert.True(switcher.isSkinSwitcherConfirm);
            Assert.True(switcher.isSkinSwitcherConfirmDone);
            Assert.Equal(skin, ((SkinView)player.skinView.Value).CurrentSkin);

            Tap(host, "0", "Disconnect", 10);

            Assert.Single(host.Contexts.state.GetGroup(StateMatcher.User).GetEntities());
            Assert.False(player.isDestroyed);
        }

        // ---- 4. class selector ----

        [Fact]
        public void InteractingWithAClassSelectorGivesThePlayerThatClass()
        {
            GameHost host = JoinOnePlayer();
            GameEntity player = Players(host).Single();
            GameEntity medic = host.Contexts.game.GetGroup(GameMatcher.ClassSelector).GetEntities()
                .Single(e => e.classSelector.CharacterClass == CharacterClassType.Medic);

            InteractAt(host, medic);

            Assert.Equal(CharacterClassType.Medic, player.playerCharacterClass.Value);
        }

        // ---- 5. perks stand ----

        [Fact]
        public void ConfirmingARewardAtThePerksStandSpendsACoinAndLevelsUpAnOwnedPerk()
        {
            GameHost host = JoinOnePlayer();
            StateContext state = host.Contexts.state;
            state.perksService.Value.GainItem(PerkType.KNOCK_BACK);
            state.perkCoinsService.Value.Add(2);

            InteractAt(host, host.Contexts.game.GetGroup(GameMatcher.PerksStand).GetEntities().Single());
            host.Frames(60);
            Tap(host, "0", "Confirm", 60);

            Assert.Equal(1, state.perksService.Value.GetItemCurrentLevel(PerkType.KNOCK_BACK));
            Assert.Equal(1, state.perkCoinsVault.Value);
        }

        [Fact]
        public void WithoutCoinsThePerksStandOpensNoOffers()
        {
            GameHost host = JoinOnePlayer();
            StateContext state = host.Contexts.state;
            state.perksService.Value.GainItem(PerkType.KNOCK_BACK);

            InteractAt(host, host.Contexts.game.GetGroup(GameMatcher.PerksStand).GetEntities().Single());
            host.Frames(60);
            Tap(host, "0", "Confirm", 60);

            Assert.Empty(host.Contexts.ui.uiEntity.uiOpenScreens.Value);
            Assert.Equal(0, state.perksService.Value.GetItemCurrentLevel(PerkType.KNOCK_BACK));
        }

        // ---- 6. item collection stands ----

        private static string[] Texts(UnityEngine.Component panel) =>
            panel.GetComponentsInChildren<TMPro.TextMeshProUGUI>(true).Select(t => t.text).ToArray();

        [Fact]
        public void TheItemCollectionStandOpensOnItsTabShowsTheUnlockedPerkSwitchesTabsAndClosesOnCancel()
        {
            GameHost host = JoinOnePlayer();
            PerksService perks = host.Contexts.state.perksService.Value;
            // All perks unlocked, so the item the tab's details show is an unlocked one.
            var all = perks.GetAllLevelableItems().Cast<PerkSettings>().ToList();
            all.ForEach(perk => perks.UnlockItem(perk.PerkType, LevelHelper.GetCurrentLevelSettings()));
            GameEntity perksTabStand = host.Contexts.game.GetGroup(GameMatcher.InteractableHandler).GetEntities()
                .Single(e => e.interactableHandler.Value is ItemCollectionStandInteractionHandler && e.view.Value.gameObject.name == "ItemCollectionStandItem2");

            InteractAt(host, perksTabStand);
            host.Frames(30);

            Assert.IsType<Velravex.Ui.UiItemCollectionPresenter>(Assert.Single(host.Contexts.ui.uiEntity.uiOpenScreens.Value));
            string[] perksTab = Texts(UnityEngine.Object.FindObjectOfType<Velravex.Ui.UiItemCollectionCategoryPerksPresenter>());
            Assert.Contains(all.Count + "/" + all.Count, perksTab);
            Assert.Contains(perksTab, text => all.Any(perk => perk.InShopName == text));
            Assert.False(perks.HasAnyNewItems);

            Tap(host, "0", "UICHANGETABLEFT", 30);

            // The specials tab now shows its visited (still locked) special.
            Assert.Contains("???", Texts(UnityEngine.Object.FindObjectOfType<Velravex.Ui.UiItemCollectionCategorySpecialsPresenter>()));

            Tap(host, "0", "UICANCEL", 10);

            Assert.Empty(host.Contexts.ui.uiEntity.uiOpenScreens.Value);
            Assert.DoesNotContain("[exception]", host.Output.ToString());
        }

        // ---- 7 and 8. trophies, sponsor tiers and their bonuses ----

        [Fact]
        public void BuyingASponsorTierWithTrophiesGivesTheLobbyPlayerItsExtraHealth()
        {
            GameHost host = JoinOnePlayer();
            GameEntity player = Players(host).Single();
            int maxHealth = player.healthMax.Value;
            host.Run("command Trophies.Add 1");

            InteractAt(host, host.Contexts.game.GetGroup(GameMatcher.SponsorsStand).GetEntities().Single());
            host.Frames(60);
            Tap(host, "0", "Confirm", 2);

            Assert.Equal(0, host.Contexts.state.trophiesService.Value.CurrentAmount);
            Assert.Equal(0, host.Contexts.state.sponsorsTiers.Value[SponsorType.HpAndSpecialItems]);
            Assert.Equal(maxHealth + 1, player.healthMax.Value);

            Tap(host, "0", "Confirm", 2);

            Assert.Equal(1, host.Contexts.state.trophiesService.Value.CurrentAmount);
            Assert.Equal(maxHealth, player.healthMax.Value);
        }

        [Fact]
        public void ASponsorTierCostingMoreTrophiesThanOwnedIsNotBought()
        {
            GameHost host = JoinOnePlayer();
            GameEntity player = Players(host).Single();
            int maxHealth = player.healthMax.Value;

            host.Contexts.state.sponsorsService.Value.IncreaseTier(SponsorType.HpAndSpecialItems);
            host.Frames(2);

            Assert.Empty(host.Contexts.state.sponsorsTiers.Value);
            Assert.Equal(maxHealth, player.healthMax.Value);
        }

        // ---- 9. ready area and level selection ----

        /// <summary>Holds pad 0's move axis for some frames, then lets go.</summary>
        private static void Walk(GameHost host, string axis, int value, int frames)
        {
            host.Run("axis 0 " + axis + " " + value);
            host.Frames(frames);
            host.Run("axis 0 " + axis + " 0");
        }

        /// <summary>Confirms the skin, then walks from the first stand (-4.5, 0) into the ready area at (0, 8).</summary>
        private static GameHost WalkIntoTheReadyArea()
        {
            GameHost host = JoinOnePlayer();
            Tap(host, "0", "Confirm", 90);
            Walk(host, "MoveHorizontal", 1, 55);
            Walk(host, "MoveVertical", 1, 97);
            return host;
        }

        [Fact]
        public void ThreeSecondsWithEveryPlayerInTheReadyAreaOpenTheLevelSelection()
        {
            GameHost host = WalkIntoTheReadyArea();
            host.Frames(190);

            Assert.True(host.Contexts.game.GetGroup(GameMatcher.ReadyArea).GetSingleEntity().isReadyAreaFullyReady);
            Assert.Contains(host.Contexts.ui.uiEntity.uiOpenScreens.Value, s => s is Velravex.Ui.UiLevelsSelectionPresenter);
        }

        [Fact]
        public void SteppingOutOfTheReadyAreaRestartsTheWait()
        {
            GameHost host = WalkIntoTheReadyArea();
            host.Frames(90);
            Walk(host, "MoveVertical", -1, 30);
            Walk(host, "MoveVertical", 1, 30);
            host.Frames(120);

            Assert.False(host.Contexts.game.GetGroup(GameMatcher.ReadyArea).GetSingleEntity().isReadyAreaFullyReady);
            Assert.Empty(host.Contexts.ui.uiEntity.uiOpenScreens.Value);
        }
    }
}
