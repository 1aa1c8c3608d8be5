/*
 * Checks assorted lobby and practice behaviour: pausing and quitting, settings saved to storage,
 * controller loss, the unlock notification, debug commands that create items or change trophies,
 * the practice room's starting entities and HUD hearts. LobbyWithPlayer joins player 0 through the
 * "system" pad after marking every tutorial dialogue completed. Tap presses an action and then
 * waits ten frames. Presenter finds a scene component, while Field and Overlay read private fields
 * by reflection, since the asserts need UI internals. Each test passes its own StringWriter and
 * reads it for "[exception]" or for command replies.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Velravex.Host;
using Velravex.Ui;
using Xunit;

namespace Velravex.Tests
{
    public class MiscTests
    {
        /// <summary>The lobby with one joined user (player 0).</summary>
        private static GameHost LobbyWithPlayer(StringWriter log)
        {
            GameHost host = GameHost.Start("Lobby", log);
            // A player who has seen the tutorial dialogues (ScreenTests shows the lobby's to a new one).
            foreach (TutorialDialogueType dialogue in System.Enum.GetValues(typeof(TutorialDialogueType)))
            {
                host.Contexts.state.tutorialService.Value.MarkDialogueCompleted(dialogue);
            }
            host.Frames(10);
            host.Run("connect system");
            host.Run("press system Join");
            host.Frames(2);
            host.Run("release system Join");
            host.Frames(30);
            return host;
        }

        private static void Tap(GameHost host, string player, string action)
        {
            host.Run("press " + player + " " + action);
            host.Frames(2);
            host.Run("release " + player + " " + action);
            host.Frames(10);
        }

        /// <summary>
        /// FindObjectOfType returns null when no such component is found, which the NotNull assert
        /// relies on.
        /// </summary>
        private static T Presenter<T>() where T : Component => Object.FindObjectOfType<T>();

        [Fact]
        public void OptionsPausesTheLobbyCancelResumesAndHoldingCancelQuits()
        {
            StringWriter log = new StringWriter();
            GameHost host = LobbyWithPlayer(log);
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();

            // Options pauses the state, sets the time scale to 0 and adds a "pause-screen" lock to
            // the player.
            Tap(host, "0", "Options");

            Assert.True(host.Contexts.state.isPause);
            Assert.Equal(0f, Time.timeScale);
            GameObject pause = Presenter<UiLobbyPausePresenter>().gameObject;
            Assert.True(pause.activeSelf);
            Assert.Contains("pause-screen", player.controllableLocks.Value);

            // UICANCEL undoes the pause: the time scale returns to 1 and the lock is removed.
            Tap(host, "0", "UICANCEL");

            Assert.False(host.Contexts.state.isPause);
            Assert.Equal(1f, Time.timeScale);
            Assert.DoesNotContain("pause-screen", player.controllableLocks.Value);
            // The screen goes once its hide state reaches "hidden".
            host.Frames(20);
            Assert.False(pause.activeSelf);

            Tap(host, "0", "Options");
            // This time UICANCEL is held for 80 frames without release, and that hold is what
            // requests a quit.
            host.Run("press 0 UICANCEL");
            host.Frames(80);

            Assert.Contains("Quit requested", log.ToString());
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void SettingsOpenedFromPauseChangeVolumeAndVibrationAndAreSaved()
        {
            StringWriter log = new StringWriter();
            GameHost host = LobbyWithPlayer(log);
            Tap(host, "0", "Options");

            // The tap sequence ends with music volume at 0.9 and vibration off, which the stored
            // settings must reflect.
            Tap(host, "0", "UISETTINGS");
            Tap(host, "0", "UILEFT");
            Tap(host, "0", "UIUP");
            Tap(host, "0", "UISELECT");

            // A separate FileStorage load under "Game_Settings" shows the settings reached
            // storage, not just the service's memory.
            GameSettings saved = new FileStorage().Load<GameSettings>("Game_Settings");
            Assert.NotNull(saved);
            // The last argument compares the float to three decimal places.
            Assert.Equal(0.9f, saved.volumeValues[AudioType.Music], 3);
            Assert.False(saved.isVibrationOn);
            Assert.False(host.Contexts.state.gameSettingsService.Value.SavedSettings.isVibrationOn);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void LosingTheControllerPausesLocksInputAndShowsTheOverlayUntilThePadJoinsAgain()
        {
            StringWriter log = new StringWriter();
            GameHost host = LobbyWithPlayer(log);
            // The overlay object is fetched while the player is still connected, so the same
            // object can be checked before and after.
            GameObject overlay = Overlay();

            // Losing the pad marks the user as controller-lost, pauses the game, locks all inputs
            // and shows the overlay.
            host.Run("disconnect system");
            host.Frames(5);

            StateEntity user = host.Contexts.state.GetGroup(StateMatcher.User).GetSingleEntity();
            Assert.True(user.isUserControllerLost);
            Assert.True(host.Contexts.state.isPause);
            Assert.True(host.Contexts.input.isInputLockAllInputs);
            Assert.True(overlay.activeSelf);

            // Joining again on the same pad reattaches the existing user instead of creating a new
            // one, so exactly one user remains.
            host.Run("connect system");
            host.Run("press system Join");
            host.Frames(2);
            host.Run("release system Join");
            host.Frames(30);

            Assert.False(user.isUserControllerLost);
            Assert.False(host.Contexts.input.isInputLockAllInputs);
            Assert.False(overlay.activeSelf);
            Assert.Single(host.Contexts.state.GetGroup(StateMatcher.User).GetEntities());
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void AnUnlockedItemSlidesInANotificationWithItsNameThatGoesWhenItsShowStateEnds()
        {
            StringWriter log = new StringWriter();
            GameHost host = LobbyWithPlayer(log);

            host.Run("command Run.NotifyNewCommonItem");
            host.Frames(3);

            UiItemUnlockNotificationView view = Presenter<UiItemUnlockNotificationView>();
            Assert.NotNull(view);
            Assert.True(view.IsShowing);
            // The expected name is the first Common weapon in the catalog's values order.
            PlayerWeaponBaseSettings weapon = host.Contexts.state.settingsEntity.playerWeaponsCatalog.Value.Weapons.Values.First(x => x.Rarity == Rarity.Common);
            // nameText is private, so it is read through Field.
            Assert.Equal(weapon.Name, Field<TMPro.TextMeshProUGUI>(view, "nameText").text);

            // 200 frames let the notification's show state end, after which its GameObject is
            // deactivated.
            host.Frames(200);

            Assert.False(view.IsShowing);
            Assert.False(view.gameObject.activeSelf);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void TrophiesCommandsAddToTheBalanceAndReportIt()
        {
            StringWriter log = new StringWriter();
            GameHost host = LobbyWithPlayer(log);

            host.Run("command Trophies.Add 5");
            // No frames are run between these commands: Trophies.Add applies immediately and
            // CurrentAmount writes "[command] ok: 5" to the log.
            host.Run("command Trophies.CurrentAmount");

            Assert.Equal(5, host.Contexts.state.trophiesService.Value.CurrentAmount);
            Assert.Contains("[command] ok: 5", log.ToString());
        }

        [Fact]
        public void TutorialShowDialogueCommandRequestsThatDialogue()
        {
            GameHost host = LobbyWithPlayer(new StringWriter());

            // The command creates a request entity in the state context, which is asserted without
            // running frames.
            host.Run("command Tutorial.ShowTutorialDialogue SPONSORS_STAND");

            Assert.Contains(TutorialDialogueType.SPONSORS_STAND, host.Contexts.state.GetGroup(StateMatcher.ShowTutorialDialogueRequest)
                .GetEntities().Select(x => x.showTutorialDialogueRequest.Value));
        }

        [Fact]
        public void WeaponsCreateDropsTheWeaponAtTheFirstPlayer()
        {
            StringWriter log = new StringWriter();
            GameHost host = LobbyWithPlayer(log);
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();

            host.Run("command Weapons.Create BASIC_SHOTGUN");
            host.Frames(3);

            // Requiring DroppedItemView as well as WeaponSettings matches only the dropped weapon,
            // not any weapon the player holds.
            GameEntity drop = host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.WeaponSettings, GameMatcher.DroppedItemView)).GetSingleEntity();
            Assert.Equal(PlayerWeaponType.BASIC_SHOTGUN, drop.weaponSettings.Value.BaseSettings.WeaponType);
            Assert.True(drop.isInteractable);
            Assert.Equal(player.position.Value, drop.position.Value);
            // The view transform is cast to Vector2 so its z value is ignored.
            Assert.Equal(player.position.Value, (Vector2)drop.view.Value.transform.position);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void SpecialsCreateDropsAPickupAtTheFirstPlayer()
        {
            StringWriter log = new StringWriter();
            GameHost host = LobbyWithPlayer(log);
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();

            host.Run("command Specials.Create MEDKIT");
            host.Frames(3);

            GameEntity drop = host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.InteractableHandler, GameMatcher.DroppedItemView)).GetSingleEntity();
            // A special drop is recognised by its SpecialPickupHandler, because it carries no
            // weapon settings.
            Assert.IsType<SpecialPickupHandler>(drop.interactableHandler.Value);
            Assert.True(drop.isInteractable);
            Assert.Equal(player.position.Value, drop.position.Value);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void ThePracticeRoomStartsItsPlayerAndEnemyWhereTheirCreatorsStand()
        {
            StringWriter log = new StringWriter();
            // The practice room is started directly, without any join, yet it already holds user 0
            // with a player that has a class and a current weapon and special.
            GameHost host = GameHost.Start("Practice", log);
            host.Frames(5);

            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();
            Assert.Equal(new Vector2(-2f, 0f), player.position.Value);
            Assert.True(player.hasPlayerCharacterClass);
            Assert.True(player.weaponsInventory.Value.hasInventoryCurrent);
            Assert.True(player.specialsInventory.Value.hasInventoryCurrent);
            Assert.Equal(0, host.Contexts.state.GetGroup(StateMatcher.User).GetSingleEntity().user.Id);

            GameEntity enemy = host.Contexts.game.GetGroup(GameMatcher.Enemy).GetSingleEntity();
            Assert.Equal(new Vector2(3f, 0f), enemy.position.Value);
            Assert.Equal(enemy.healthMax.Value, enemy.healthCurrent.Value);
            Assert.True(enemy.hasView);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        [Fact]
        public void AJoiningPlayerGetsAHudSlotWithAHeartPerTwoHealthPoints()
        {
            StringWriter log = new StringWriter();
            GameHost host = LobbyWithPlayer(log);
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();

            // playersHud is a private list of four HUD slots, and only the first is active for the
            // single joined player.
            List<UiPlayerHudPresenter> slots = Field<List<UiPlayerHudPresenter>>(Presenter<UiPlayersHudsPresenter>(), "playersHud");

            Assert.Equal(new[] { true, false, false, false }, slots.Select(x => x.gameObject.activeSelf));
            int hearts = slots[0].GetComponentsInChildren<UiHeartView>(true).Count(x => x.gameObject.activeSelf);
            // Each heart stands for two health points, with integer division rounding up, so a
            // maximum of 5 shows 3 hearts and a maximum of 6 also shows 3.
            Assert.Equal((player.healthMax.Value + 1) / 2, hearts);
            Assert.DoesNotContain("[exception]", log.ToString());
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so the
        /// test fails on GetValue.
        /// </summary>
        private static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        private static GameObject Overlay()
        {
            ControllerLostPresenter presenter = Presenter<ControllerLostPresenter>();
            // overlayObject is the private GameObject the controller-lost presenter shows and
            // hides.
            return (GameObject)typeof(ControllerLostPresenter).GetField("overlayObject", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(presenter);
        }
    }
}
