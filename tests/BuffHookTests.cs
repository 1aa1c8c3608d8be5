/*
 * Checks, through a full game host, that picking up a weapon gives the player that weapon's buffs,
 * that those buffs shape the weapon's attacks, and that dropping the weapon takes them away again.
 * The host starts in the lobby, loads the practice room and is advanced frame by frame with text
 * commands, while the assertions read entity components straight from the game context.
 */
using System.IO;
using System.Linq;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    /// <summary>
    /// Buff hooks through the game's systems, in the practice room driven by pad 0.
    /// </summary>
    public class BuffHookTests
    {
        /// <summary>
        /// Filters the whole buff group by owner id, so buffs of other actors in the room are
        /// ignored; the result is empty when the actor owns none.
        /// </summary>
        private static GameEntity[] BuffsOf(GameHost host, GameEntity actor) =>
            host.Contexts.game.GetGroup(GameMatcher.Buff).GetEntities().Where(b => b.owner.OwnerId == actor.id.value).ToArray();

        [Fact]
        public void AnEquippedWeaponsBuffsWorkOnItsAttacksAndGoWhenItIsDropped()
        {
            GameHost host = GameHost.Start("Lobby", new StringWriter());
            host.Frames(5);
            host.Run("load Practice");
            host.Frames(5);
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();
            host.Run("command Weapons.Create BASIC_SHOTGUN");
            host.Frames(2);
            InventoryTests.Tap(host, "Interact");

            // The buffs point at the weapon entity rather than the player, so this id is what the
            // buff flags and the attack's owner are checked against.
            int shotgun = player.attackingActor.WeaponEntityId;
            GameEntity[] buffs = BuffsOf(host, player);
            // Assert.Equal on sequences compares element by element, so the knock-back handler
            // must come before the area handler.
            Assert.Equal(new[] { typeof(BuffKnockBackHandler), typeof(BuffAoeHandler) }, buffs.Select(b => b.buff.Value.GetType()));
            Assert.All(buffs, b => Assert.Equal(shotgun, b.attackingBuffFlag.AttackingEntityId));

            host.Run("press 0 Shoot");
            host.Frames(2);
            host.Run("release 0 Shoot");
            // Single fails if the two frames of shooting made no attack owned by the shotgun or
            // more than one.
            GameEntity attack = host.Contexts.game.GetGroup(GameMatcher.Attack).GetEntities().Single(a => a.owner.OwnerId == shotgun);
            Assert.Equal(Team.Players, attack.team.Value);
            Assert.Equal(2f, attack.pushingForce.Value);
            Assert.True(attack.hasAffectingArea);

            InventoryTests.Tap(host, "Weapon_Swap_Drop", 24);

            // After the drop, both the player's attacking actor and every buff it owned must be
            // gone.
            Assert.False(player.hasAttackingActor);
            Assert.Empty(BuffsOf(host, player));
        }
    }
}
