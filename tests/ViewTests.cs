/*
 * Drives whole play scenarios through a host and then checks Unity views against the entity data
 * of that same host. Each test builds its own host through StartRun, Practice or
 * HealthTests.Lobby, feeds it input taps, axis values and console commands, and advances frames.
 * It then finds a presenter with FindObjectOfType, and named children with Text and Find, which
 * also search inactive children. Expected values come from the catalogs and components the host
 * holds wherever possible, so the tests keep working when names or numbers in the data change.
 */
using System.IO;
using System.Linq;
using Entitas;
using UnityEngine;
using UnityEngine.UI;
using Velravex.Host;
using Velravex.Ui;
using Xunit;
using static Velravex.Tests.PracticeRoom;

namespace Velravex.Tests
{
    /// <summary>
    /// The screens and views that play drives: the pause screen's panels, the room vote's marks, the counter room's HUD,
    /// the trophies counter, the settings' controls, the button hints, the class selectors' panels, the players' fight,
    /// the perks room's container, the damage, invincibility and resistance views, the room analytics.
    /// </summary>
    public class ViewTests
    {
        /// <summary>From the entrance up through the room (it activates and completes at once) to its exit (10, 11), out, and 2 s later the vote.</summary>
        private static void WalkOut(GameHost host)
        {
            // Walk, Tap and StartRun come from the static import of PracticeRoom.
            Walk(host, "MoveVertical", 1, 54);
            host.Frames(60);
            // The vertical axis is held at 1 through the whole horizontal walk and 46 more frames,
            // and is released only before Interact, so both axes act together on that part of the
            // path.
            host.Run("axis 0 MoveVertical 1");
            Walk(host, "MoveHorizontal", 1, 18);
            host.Frames(46);
            host.Run("axis 0 MoveVertical 0");
            host.Frames(2);
            Tap(host, "Interact");
            // The closing 120 frames let the vote screen appear; callers read the vote's views as
            // soon as WalkOut returns.
            host.Frames(120);
        }

        /// <summary>
        /// Uses Unity's default FindObjectOfType, which skips inactive objects, so a presenter is
        /// found only once its object is active; the result is null if none is.
        /// </summary>
        private static T Presenter<T>() where T : Component => Object.FindObjectOfType<T>();

        /// <summary>
        /// Searches inactive children as well; First throws if no text object has that name, and
        /// with duplicate names the first in hierarchy order wins.
        /// </summary>
        private static string Text(Component root, string name) =>
            root.GetComponentsInChildren<TMPro.TMP_Text>(true).First(t => t.gameObject.name == name).text;

        /// <summary>
        /// Same rule over every Transform, the root's own included, so a root with that name
        /// matches itself.
        /// </summary>
        private static GameObject Find(Component root, string name) =>
            root.GetComponentsInChildren<Transform>(true).First(t => t.gameObject.name == name).gameObject;

        // ---- job: the pause screen's panels ----

        [Fact]
        public void ThePauseScreenShowsThePlayersWeaponAndTheArrowsMoveToItsSpecial()
        {
            GameHost host = StartRun("StartingRoom", new StringWriter());
            GameEntity player = Player(host);
            Tap(host, "Options");
            host.Frames(20);
            // Takes the first player-info panel under the pause presenter, inactive ones included,
            // and expects it to belong to the player read just before.
            UiPlayerInfoPresenter info = Presenter<UiGameplayPausePresenter>().GetComponentsInChildren<UiPlayerInfoPresenter>(true)[0];
            // The expected name is read from the current weapon's settings, so no weapon name is
            // written into the test.
            Assert.Equal(player.weaponsInventory.Value.inventoryCurrent.Value.weaponSettings.Value.BaseSettings.Name, Text(info, "nameText"));

            // UIDOWN moves the selection from the weapon to the special, and the shown name
            // follows it.
            Tap(host, "UIDOWN");
            Assert.Equal(player.specialsInventory.Value.inventoryCurrent.Value.specialsSettings.Value.BaseSettings.Name, Text(info, "nameText"));
            // Right of the special is nothing: the selection stays.
            Tap(host, "UIRIGHT");
            Assert.Equal(player.specialsInventory.Value.inventoryCurrent.Value.specialsSettings.Value.BaseSettings.Name, Text(info, "nameText"));
            // UIUP brings back the weapon, so the earlier UIRIGHT left the selection on the
            // special.
            Tap(host, "UIUP");
            Assert.Equal(player.weaponsInventory.Value.inventoryCurrent.Value.weaponSettings.Value.BaseSettings.Name, Text(info, "nameText"));
        }

        // ---- job: the room vote's marks ----

        [Fact]
        public void TheVotersMarkChoosesInTheRoomThenShowsItSelected()
        {
            GameHost host = StartRun("WeaponRoom", new StringWriter());
            WalkOut(host);
            // Single keeps the one player view that sits under a room-option presenter and ignores
            // any other views under the selection presenter; it throws unless exactly one matches.
            UiRoomSelectionPlayerView mark = Presenter<UiRoomSelectionPresenter>().GetComponentsInChildren<UiRoomSelectionPlayerView>()
                .Single(v => v.GetComponentInParent<UiRoomSelectionRoomOptionsPresenter>() != null);
            // Before Confirm, only the selecting marker is active; Confirm swaps the two markers
            // at once, with no frames in between.
            Assert.True(Find(mark, "selectingMarker").activeSelf);
            Assert.False(Find(mark, "selectedMarker").activeSelf);

            Tap(host, "Confirm");
            Assert.False(Find(mark, "selectingMarker").activeSelf);
            Assert.True(Find(mark, "selectedMarker").activeSelf);
        }

        // ---- job: the counter room's HUD ----

        [Fact]
        public void TheLikesRoomsCounterHudShowsTheRewardFallingAndFadesWhenTheRoomCompletes()
        {
            GameHost host = StartRun("LikesRoom", new StringWriter());
            UiRoomCounterHudPresenter hud = Presenter<UiRoomCounterHudPresenter>();
            // The room's counter-reward entity supplies both the starting value and the later
            // value, so the HUD is compared with live data.
            GameEntity counter = host.Contexts.game.GetGroup(GameMatcher.CounterReward).GetSingleEntity();
            // At the start the HUD shows the maximum, which is the full reward before anything is
            // lost.
            Assert.Equal(counter.counterReward.MaxValue.ToString(), Text(hud, "currentAmountText"));

            Walk(host, "MoveVertical", 1, 48);
            // Shoot is pressed and never released, so the player keeps firing through the rest of
            // the test.
            host.Run("press 0 Shoot");
            host.Frames(400);
            Assert.Equal(counter.counterReward.Value.ToString(), Text(hud, "currentAmountText"));
            Assert.True(counter.counterReward.Value < counter.counterReward.MaxValue);
            // Runs at most 1200 frames and stops early once the room completes; the assert after
            // the wait fails if the limit is reached first.
            for (int f = 0; f < 1200 && !host.Contexts.game.roomEntity.isRoomCompleted; f++)
            {
                host.Frames(1);
            }

            // The 60 extra frames give the fade time to finish, and the alpha must then be exactly
            // 0.
            host.Frames(60);
            Assert.True(host.Contexts.game.roomEntity.isRoomCompleted);
            Assert.Equal(0f, Find(hud, "canvasGroup").GetComponent<CanvasGroup>().alpha);
        }

        // ---- job: the trophies counter ----

        [Fact]
        public void TheLobbysTrophiesCounterShowsTheAmountAtTheStartAndOnEveryChange()
        {
            // Starts straight in the Lobby scene, so the tutorial steps from the start tests are
            // skipped.
            GameHost host = GameHost.Start(Scenes.Lobby, new StringWriter());
            host.Frames(5);
            UiTrophiesPresenter trophies = Presenter<UiTrophiesPresenter>();
            // A freshly started host is expected to show zero trophies.
            Assert.Equal("0", Text(trophies, "counterText"));

            // Adding 3 to zero gives "3"; two frames are enough for the counter to update.
            host.Run("command Trophies.Add 3");
            host.Frames(2);
            Assert.Equal("3", Text(trophies, "counterText"));
        }

        // ---- job: the settings' controls ----

        [Fact]
        public void TheSettingsControlsRowShowsTheControlsAndCancelHidesThem()
        {
            // Builds a lobby host with the HealthTests helper and then opens the pause and
            // settings screens, waiting 30 frames after each tap.
            GameHost host = HealthTests.Lobby(1);
            Tap(host, "Confirm");
            host.Frames(30);
            Tap(host, "Options");
            host.Frames(30);
            Tap(host, "UISETTINGS");
            host.Frames(30);
            // Looked up only after the settings screen has had 30 frames, since FindObjectOfType
            // ignores inactive objects.
            UiSettingsView view = Object.FindObjectOfType<UiSettingsView>();
            // Five UIDOWN taps reach the controls row from where the selection starts; adding or
            // moving rows above it changes this count.
            for (int i = 0; i < 5; i++)
            {
                Tap(host, "UIDOWN");
            }

            Tap(host, "Confirm");
            host.Frames(30);
            Assert.True(view.HasControlsVisible);
            // Showing the controls also sets their canvas group to full opacity after 30 frames.
            Assert.Equal(1f, Find(view, "controlsCanvas").GetComponent<CanvasGroup>().alpha);

            Tap(host, "UICANCEL");
            host.Frames(30);
            Assert.False(view.HasControlsVisible);
            Assert.Equal(0f, Find(view, "controlsCanvas").GetComponent<CanvasGroup>().alpha);
            // Cancel hides only the controls: the settings view itself stays active.
            Assert.True(view.gameObject.activeSelf);
        }

        // ---- job: the button hints ----

        [Fact]
        public void ThePauseScreensHintShowsTheControllingPlayersCancelButton()
        {
            GameHost host = StartRun("StartingRoom", new StringWriter());
            Tap(host, "Options");
            host.Frames(5);
            // The hint text starts with a TextMeshPro sprite tag for the cancel button icon,
            // followed by the label, and is compared as one literal.
            Assert.Equal("<sprite name=pad_uicancel> Resume", Text(Presenter<UiGameplayPausePresenter>(), "ResumeHint"));
        }

        // ---- job: the class selectors' panels ----

        [Fact]
        public void AClassSelectorsRegularPanelNamesItsItemsAndTheDetailedOneDescribesThem()
        {
            GameHost host = HealthTests.Lobby(1);
            // Single picks the Medic's selector among all the class-selector entities and takes
            // its view.
            ClassSelectorView selector = host.Contexts.game.GetGroup(GameMatcher.ClassSelector).GetEntities()
                .Single(e => e.classSelector.CharacterClass == CharacterClassType.Medic).classSelectorView.Value;
            StateEntity settings = host.Contexts.state.settingsEntity;
            // The lookup takes two steps: the class catalog gives the Medic's weapon key, and the
            // weapons catalog maps that key to base settings.
            PlayerWeaponBaseSettings weapon = settings.playerWeaponsCatalog.Value.Weapons[settings.characterClassesCatalog.Value.Catalog[CharacterClassType.Medic].Weapon];
            Component regular = Find(selector, "regularInfoView").GetComponent<ClassSelectorInfoView>();
            Component detailed = Find(selector, "detailedInfoView").GetComponent<ClassSelectorInfoView>();
            // The regular panel shows the weapon's base name.
            Assert.Equal(weapon.Name, Find(regular, "weaponView").GetComponent<ClassSelectorRegularElementView>().GetComponentInChildren<TMPro.TMP_Text>(true).text);
            // The detailed panel shows the DetailedDescription of the full settings, which
            // PlayerWeaponHelper derives from the base settings.
            Assert.Equal(PlayerWeaponHelper.GetPlayerWeaponSettings(weapon).DetailedDescription,
                Find(detailed, "weaponView").GetComponent<ClassSelectorDetailedElementView>().GetComponentInChildren<TMPro.TMP_Text>(true).text);
        }

        // ---- job: the players' fight ----

        [Fact]
        public void AFightersRightAnswerPopsAHitWordAndRagesItsIcon()
        {
            // The third argument is 2 so that players 0 and 1, named in the fight data, both
            // exist.
            GameHost host = StartRun("StartingRoom", new StringWriter(), 2);
            UiPlayersFightPresenter fight = Presenter<UiPlayersFightPresenter>();
            // A fight is started by creating an entity with resolve-fight data for players 0 and 1
            // and a callback that does nothing.
            host.Contexts.game.CreateEntity().AddResolvePlayerFight(new PlayersFightData(new[] { 0, 1 }, id => { }));
            host.Frames(2);
            // The action text shown to the fighters must be a PlayersFightAction name: Enum.Parse
            // throws on any other text.
            string action = Text(fight, "actionText");
            PlayerSkinsCatalog skins = host.Contexts.state.settingsEntity.playerSettings.Value.SkinsCatalog;
            GameEntity player0 = host.Contexts.game.GetGroup(GameMatcher.Player).GetEntities().Single(p => p.player.PlayerId == 0);
            Image icon0 = Find(fight, "Fighter0").GetComponent<Image>();
            // Assert.Same compares references, so the icon must be the skin's own basic sprite
            // asset.
            Assert.Same(skins.GetDataByName(player0.skinCurrent.Value).FightBasicIcon, icon0.sprite);

            // The answer button's name is "UIFIGHT" followed by the integer value of the shown
            // action.
            host.Run("press 0 UIFIGHT" + (int)System.Enum.Parse<PlayersFightAction>(action));
            host.Frames(2);
            // After the right answer, the hit word's image is active and the fighter's icon has
            // switched to the rage sprite.
            Assert.True(Find(fight, "textImage").activeSelf);
            Assert.Same(skins.GetDataByName(player0.skinCurrent.Value).FightRageIcon, icon0.sprite);
        }

        // ---- job: the perks room's container ----

        [Fact]
        public void ThePerksContainerOpensAndItsDispensersComeOutAtItsSpawningEvent()
        {
            GameHost host = StartRun("PerksRoom", new StringWriter());
            PerkAwarderContainerView container = Object.FindObjectOfType<PerkAwarderContainerView>();
            // Walks up until the room completes, for at most 60 frames, then stops the axis.
            host.Run("axis 0 MoveVertical 1");
            for (int f = 0; f < 60 && !host.Contexts.game.roomEntity.isRoomCompleted; f++)
            {
                host.Frames(1);
            }

            host.Run("axis 0 MoveVertical 0");
            host.Frames(1);
            // One frame after stopping, track 0 plays the container's Open animation and no perk
            // awarder exists yet.
            Assert.Equal(container.Open, container.Spine.AnimationState.GetCurrent(0).Animation.Name);
            Assert.Equal(0, host.Contexts.game.GetGroup(GameMatcher.PerkAwarder).count);

            // The spawning event falls within the next 30 frames, and 30 frames after that the
            // container has moved on to IdleOpen.
            host.Frames(30);
            Assert.NotEqual(0, host.Contexts.game.GetGroup(GameMatcher.PerkAwarder).count);
            host.Frames(30);
            Assert.Equal(container.IdleOpen, container.Spine.AnimationState.GetCurrent(0).Animation.Name);
        }

        // ---- job: the damage view ----

        [Fact]
        public void AHitOnTheToadShowsItsDamageNumberAndItsDamageTrigger()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity toad = host.Contexts.game.GetGroup(GameMatcher.Enemy).GetSingleEntity();
            int health = toad.healthCurrent.Value;
            host.Run("press 0 Shoot");
            // Waits at most 120 frames for the toad's health to change, then stops shooting.
            for (int f = 0; f < 120 && toad.healthCurrent.Value == health; f++)
            {
                host.Frames(1);
            }

            host.Run("release 0 Shoot");
            host.Frames(1);
            EnemyDamageText text = Object.FindObjectOfType<EnemyDamageText>();
            // The shown number is the health lost: the value before the hit minus the current
            // value. FindObjectOfType reads the first damage text it finds.
            Assert.Equal((health - toad.healthCurrent.Value).ToString(), text.GetComponent<TMPro.TMP_Text>().text);
            // Layer 0 of the toad's Animator must be in the state named "damage".
            Assert.True(toad.view.Value.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("damage"));
        }

        [Fact]
        public void AnInvinciblePlayerBlinksAndStopsWhenItsInvincibilityEnds()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            // The skin's material alpha is sampled once per frame below.
            Material skin = Find(player.view.Value.transform, "Skin").GetComponent<Renderer>().material;
            // A hit (as the toad's contact makes it) starts the player's invincibility.
            HealthTests.Change(host, player, -1);
            // Starts at full opacity; the lowest alpha seen in 60 frames must drop below 0.5 while
            // the player is still invincible, which shows the blink.
            float lowest = 1f;
            for (int f = 0; f < 60; f++)
            {
                host.Frames(1);
                lowest = Mathf.Min(lowest, skin.color.a);
            }

            Assert.True(player.isTimedInvincible);
            Assert.True(lowest < 0.5f);
            // After 180 frames in all, invincibility has ended and the alpha is back at exactly 1.
            host.Frames(120);
            Assert.False(player.isTimedInvincible);
            Assert.Equal(1f, skin.color.a);
        }

        // ---- job: the resistance view ----

        [Fact]
        public void AResistedHitLeavesTheHealthAndEmitsThePlayersResistance()
        {
            GameHost host = Practice(new StringWriter());
            GameEntity player = Player(host);
            // A resistance probability of 1 for the player's id makes the next hit resisted.
            host.Contexts.game.CreateEntity().AddResistanceProbability(1f, player.id.value);
            ParticleSystem resistance = Find(player.view.Value.transform, "Resistance").GetComponent<ParticleSystem>();
            Assert.False(resistance.isPlaying);

            HealthTests.Change(host, player, -1);
            // The resisted hit leaves health at its maximum and starts the resistance particles at
            // once, with no frames advanced.
            Assert.Equal(player.healthMax.Value, player.healthCurrent.Value);
            Assert.True(resistance.isPlaying);
        }

        // ---- job: the room analytics ----

        [Fact]
        public void ANewRoomStartsTheRoomAnalyticsOver()
        {
            GameHost host = StartRun("WeaponRoom", new StringWriter());
            // The RoomData object is captured before leaving, and the later assert reads that same
            // object, so the test passes only if its killCounter is emptied rather than the object
            // replaced.
            AnalyticsRoomData room = host.Contexts.state.analyticsService.Value.RoomData;
            // Records a kill for player 0 so that the room data holds something to clear.
            host.Contexts.state.analyticsService.Value.NotifyPlayerKilled(0);
            WalkOut(host);
            // Confirm casts the vote, and 400 frames let the next room start.
            Tap(host, "Confirm");
            host.Frames(400);
            Assert.Empty(room.killCounter);
        }
    }
}
