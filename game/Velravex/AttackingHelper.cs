using UnityEngine;

namespace Velravex
{
    public static class AttackingHelper
    {
        /// <summary>
        /// The weapon the actor attacks with (attackingActor.WeaponEntityId).
        /// </summary>
        public static GameEntity GetWeaponForAttackingActor(GameEntity actor)
            => Contexts.sharedInstance.game.GetEntityWithId(actor.attackingActor.WeaponEntityId);

        /// <summary>
        /// The team the actor's attacks hurt: the one it targets, else the team opposite its own.
        /// </summary>
        public static Team GetTargetedTeam(GameEntity actor)
            => actor.hasTargetingTargetsTeam ? actor.targetingTargetsTeam.Value : actor.team.Value.Opposite();

        /// <summary>
        /// A weapon without a cooldown (zero cooldown in its settings) is always ready.
        /// </summary>
        public static bool IsCooldownReady(GameEntity weapon) =>
            !weapon.hasCooldownTime || (weapon.isCooldownDone && !weapon.isCooldownReset);

        /// <summary>
        /// The weapon's range times the range multipliers applied to its owner.
        /// </summary>
        public static float GetWeaponRange(GameEntity weapon)
        {
            var range = weapon.attackingRange.Value;
            var owner = weapon.hasOwner ? Contexts.sharedInstance.game.GetEntityWithId(weapon.owner.OwnerId) : null;
            if (owner == null)
            {
                return range;
            }

            return range * GetRangeMultiplier(owner);
        }

        /// <summary>
        /// Towards the weapon's aim position, else along the actor's targeting direction.
        /// </summary>
        public static Vector2 GetAimDirection(GameEntity weapon, GameEntity actor)
        {
            var direction = weapon.hasAimingCurrentPosition ? weapon.aimingCurrentPosition.Value - actor.position.Value : Vector2.zero;
            if (direction == Vector2.zero && actor.hasTargetingCurrentDirection)
            {
                direction = actor.targetingCurrentDirection.Value;
            }

            return direction;
        }

        /// <summary>
        /// How much faster the weapon's cooldown runs: the attack speed multipliers applied to the weapon's owner
        /// (2 halves the time between shots); 1 for anything that is not a weapon held by an actor.
        /// </summary>
        public static float GetAttackSpeedMultiplier(GameEntity weapon)
        {
            var owner = weapon.hasAttackingAttackType ? AttackHelper.GetWeaponOwnerForWeapon(weapon) : null;
            return owner == null ? 1f : MultipliersHelper.CalculateMultiplier(owner, GameMatcher.MultipliersAttackSpeed,
                multiplier => multiplier.multipliersAttackSpeed);
        }

        private static float GetRangeMultiplier(GameEntity owner)
        {
            var result = 1f;
            foreach (var multiplier in Contexts.sharedInstance.game.GetGroup(GameMatcher.RangeMultiplier).GetEntities())
            {
                if (multiplier.rangeMultiplier.OwnerId == owner.id.value)
                {
                    result *= multiplier.rangeMultiplier.Value;
                }
            }

            return result;
        }
    }
}
