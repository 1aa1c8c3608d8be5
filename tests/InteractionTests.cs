/*
 * Drives the lobby through pad commands and checks what interaction does to the player entities.
 * Lobby joins one or two pads, Confirmed confirms a pad's skin, and WalkTo steers a player with
 * the stick until it is near a point; the tests then check skins, interaction targets, a weapon
 * pickup and class choices. Pad 0 connects and joins through the "system" device but is addressed
 * by number afterwards. The tests are grouped into jobs the interaction does and rules that limit
 * it.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    /// <summary>
    /// Interaction in the lobby, driven by pads: left and right at the skin switchers, and Interact at what a walking
    /// player stands in.
    /// </summary>
    public class InteractionTests
    {
        /// <summary>
        /// Every tutorial dialogue is marked completed before the first frame, so the joins and
        /// walks below are not interrupted.
        /// </summary>
        private static GameHost Lobby(int pads)
        {
            GameHost host = GameHost.Start("Lobby", new StringWriter());
            // A player who has seen the tutorial dialogues (ScreenTests shows the lobby's to a new one).
            foreach (TutorialDialogueType dialogue in System.Enum.GetValues(typeof(TutorialDialogueType)))
            {
                host.Contexts.state.tutorialService.Value.MarkDialogueCompleted(dialogue);
            }
            host.Frames(5);
            for (int i = 0; i < pads; i++)
            {
                // Pad 0 joins through the system device and the others by number; each join holds
                // Join for two frames and then waits 30 frames.
                string pad = i == 0 ? "system" : i.ToString();
                host.Run("connect " + pad);
                host.Run("press " + pad + " Join");
                host.Frames(2);
                host.Run("release " + pad + " Join");
                host.Frames(30);
            }

            return host;
        }

        /// <summary>
        /// Join, Confirm and the other actions are all sent as a two-frame press; framesAfter gives
        /// the game time to act on it before the caller checks.
        /// </summary>
        private static void Tap(GameHost host, int pad, string action, int framesAfter = 2)
        {
            host.Run("press " + pad + " " + action);
            host.Frames(2);
            host.Run("release " + pad + " " + action);
            host.Frames(framesAfter);
        }

        /// <summary>
        /// Destroyed players are not filtered out here; Single throws unless exactly one player has
        /// the id.
        /// </summary>
        private static GameEntity Player(GameHost host, int id) =>
            host.Contexts.game.GetGroup(GameMatcher.Player).GetEntities().Single(p => p.player.PlayerId == id);

        /// <summary>The pad's player confirms its skin and steps off the switcher.</summary>
        private static GameEntity Confirmed(GameHost host, int pad)
        {
            // Ninety frames after confirming let the player step off the switcher before its
            // entity is returned.
            Tap(host, pad, "Confirm", 90);
            return Player(host, pad);
        }

        /// <summary>Holds the move stick along x, then along y, until the player is at the target.</summary>
        private static void WalkTo(GameHost host, int pad, Vector2 target)
        {
            GameEntity player = Player(host, pad);
            // x is walked before y, so the player takes an L-shaped path; the closures read the
            // position again on every frame.
            WalkAlong(host, pad, "MoveHorizontal", () => target.x - player.position.Value.x);
            WalkAlong(host, pad, "MoveVertical", () => target.y - player.position.Value.y);
            host.Frames(2);
        }

        private static void WalkAlong(GameHost host, int pad, string axis, System.Func<float> left)
        {
            // Mathf.Sign returns 1 for zero, so a player already at the target gets the stick set
            // to 1 and straight back to 0, with no frame run in between.
            float sign = Mathf.Sign(left());
            host.Run("axis " + pad + " " + axis + " " + sign);
            // Stops once 0.05 units or less remain, once an overshoot makes the product negative,
            // or after 600 frames; for example, with 1.0 left and sign 1, it stops as soon as 0.05
            // or less remains.
            for (int f = 0; f < 600 && left() * sign > 0.05f; f++)
            {
                host.Frames(1);
            }

            host.Run("axis " + pad + " " + axis + " 0");
        }

        private static GameEntity ClassSelector(GameHost host, CharacterClassType type) =>
            host.Contexts.game.GetGroup(GameMatcher.ClassSelector).GetEntities().Single(e => e.classSelector.CharacterClass == type);

        // ---- jobs ----

        [Fact]
        public void LeftAndRightSwitchAPlayersSkinPastTheOneTheOtherPlayerWears()
        {
            GameHost host = Lobby(2);
            GameEntity first = Player(host, 0);
            // Players get their starting skins in the order they joined: rooster for pad 0 and
            // bunny for pad 1.
            Assert.Equal(new[] { "rooster", "bunny" }, new[] { first.skinCurrent.Value, Player(host, 1).skinCurrent.Value });

            host.Run("axis 0 LeftRight 1");
            host.Frames(2);
            // One push to the right moves pad 0 from rooster to shark, and its switcher view
            // records the direction as RIGHT.
            Assert.Equal("shark", first.skinCurrent.Value);
            Assert.Equal(LeftRightDirection.RIGHT, host.Contexts.game.GetGroup(GameMatcher.SkinSwitcherView).GetEntities()
                .Single(s => s.inputControllerId.Value == 0).skinSwitcherView.Value.SwitchDirection);
            // The axis goes back to 0 between pushes, so the second push is a separate step.
            host.Run("axis 0 LeftRight 0");
            host.Frames(2);
            host.Run("axis 0 LeftRight 1");
            host.Frames(2);

            // The catalog wraps round to bunny, which player 1 wears, so it is skipped.
            Assert.Equal("cow", first.skinCurrent.Value);
            Assert.Equal("cow", ((SkinView)first.skinView.Value).CurrentSkin);
            // Once the switch is applied, the switch-direction component has been removed.
            Assert.False(first.hasSkinSwitchDirection);
        }

        [Fact]
        public void APlayerTakesAFloorWeaponByWalkingToItAndPressingInteract()
        {
            GameHost host = Lobby(1);
            GameEntity player = Confirmed(host, 0);
            Vector2 start = player.position.Value;
            host.Run("command Weapons.Create BASIC_SHOTGUN");
            // GetSingleEntity expects the shotgun made by the command to be the only interactable
            // entity with weapon settings.
            GameEntity drop = host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.WeaponSettings, GameMatcher.Interactable)).GetSingleEntity();
            int dropId = drop.id.value;
            WalkTo(host, 0, start + Vector2.right);

            // One unit to the right of the drop, the player has no interaction target.
            Assert.False(player.hasInteractionTarget);

            WalkTo(host, 0, start);
            Tap(host, 0, "Interact");

            // The released entity may be reused by an entity made since (the new weapon's buffs), so it is looked up by id.
            Assert.Null(host.Contexts.game.GetEntityWithId(dropId));
            GameEntity weapon = player.weaponsInventory.Value.inventoryCurrent.Value;
            // The weapon now in the inventory is the shotgun that was picked up.
            Assert.Equal(PlayerWeaponType.BASIC_SHOTGUN, weapon.weaponSettings.Value.BaseSettings.WeaponType);
        }

        // ---- rules ----

        [Fact]
        public void InteractOutsideEveryStandOrWhileTheControlsAreLockedChangesNothing()
        {
            GameHost host = Lobby(2);
            GameEntity first = Confirmed(host, 0);
            Confirmed(host, 1);

            Tap(host, 0, "Interact");
            // Interact away from every stand gives the player no class.
            Assert.False(first.hasPlayerCharacterClass);

            // Player 1 opens the item collection, which locks every player's controls until it closes.
            WalkTo(host, 0, ClassSelector(host, CharacterClassType.Medic).position.Value);
            WalkTo(host, 1, new Vector2(5f, 5f));
            // Thirty frames give the item collection time to open before player 0 tries to
            // interact.
            Tap(host, 1, "Interact", 30);
            Tap(host, 0, "Interact");
            Assert.False(first.hasPlayerCharacterClass);

            // UICANCEL closes the collection, and after it closes, player 0's Interact at the
            // Medic stand sets its class.
            Tap(host, 1, "UICANCEL", 10);
            Tap(host, 0, "Interact");
            Assert.Equal(CharacterClassType.Medic, first.playerCharacterClass.Value);
        }

        [Fact]
        public void OnlyTheStandThePlayerStandsInIsItsTargetAndShowsSomeoneInRange()
        {
            GameHost host = Lobby(1);
            GameEntity player = Confirmed(host, 0);
            GameEntity assault = ClassSelector(host, CharacterClassType.Assault);
            GameEntity medic = ClassSelector(host, CharacterClassType.Medic);

            WalkTo(host, 0, assault.position.Value);
            // The target is the stand the player is standing in, and that stand reports someone in
            // range.
            Assert.Equal(assault.id.value, player.interactionTarget.InteractableEntityId);
            Assert.True(assault.isInteractableSomeoneInRange);

            WalkTo(host, 0, medic.position.Value);
            Assert.Equal(medic.id.value, player.interactionTarget.InteractableEntityId);
            // Walking over to the Medic stand clears Assault's in-range flag and sets it on Medic.
            Assert.False(assault.isInteractableSomeoneInRange);
            Assert.True(medic.isInteractableSomeoneInRange);
        }
    }
}
