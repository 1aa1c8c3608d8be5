using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Attacks (bullets, melee swings, areas) do their effect through affect requests: an entity
    /// with AffectRequest(attack, target) that the affect systems resolve into damage, healing and
    /// so on. An attack belongs to the weapon that made it, and the weapon to its actor.
    /// </summary>
    public static class AttackHelper
    {
        public static void AffectTarget(GameEntity attack, GameEntity target)
        {
            Contexts.sharedInstance.game.CreateEntity().AddAffectRequest(attack, target);
        }

        /// <summary>
        /// The attack takes effect where it is without a target (an area landing on the ground, a
        /// swing or a heal around its position).
        /// </summary>
        public static void AffectEmptyTarget(GameEntity attack)
        {
            var request = Contexts.sharedInstance.game.CreateEntity();
            request.AddAffectRequest(attack, null);
            request.isAffectingEmptyTarget = true;
            if (attack.hasPosition)
            {
                request.AddAffectHitFromPosition(attack.position.Value);
            }
        }

        /// <summary>
        /// The weapon that created the attack (the attack's owner); null when unknown.
        /// </summary>
        public static GameEntity GetWeaponForAttack(GameEntity attack)
            => attack.hasOwner ? Contexts.sharedInstance.game.GetEntityWithId(attack.owner.OwnerId) : null;

        /// <summary>
        /// The actor that holds the weapon (the weapon's owner); null when unknown.
        /// </summary>
        public static GameEntity GetWeaponOwnerForWeapon(GameEntity weapon)
            => weapon.hasOwner ? Contexts.sharedInstance.game.GetEntityWithId(weapon.owner.OwnerId) : null;

        /// <summary>
        /// Scales the attack's damage, rounded to the nearest whole point; attacks without damage
        /// are left alone.
        /// </summary>
        public static void MultiplyAttackDamage(GameEntity attack, float multiplier)
        {
            if (!attack.hasDamage)
            {
                return;
            }

            attack.ReplaceDamage(Mathf.RoundToInt(attack.damage.Value * multiplier), attack.damage.TargetedTeam);
        }

        /// <summary>
        /// A flying projectile starts again from where it is towards the point, at its velocity and over its range.
        /// </summary>
        public static void RedirectProjectile(GameEntity attack, Vector2 point)
        {
            var toPoint = attack.translationToPoint;
            var direction = (point - attack.position.Value).normalized;
            attack.RemoveTranslationToPoint();
            attack.AddTranslationToPoint(attack.position.Value + direction * toPoint.MaxDistance, toPoint.Velocity, toPoint.MaxDistance);
        }

        /// <summary>
        /// Marks an attack made by an enemy with the enemy's type, so a hit on a player can be
        /// traced to the enemy that made it.
        /// </summary>
        public static void TryDecorateWithShotByEnemy(GameEntity owner, GameEntity attack)
        {
            if (owner != null && owner.hasEnemy)
            {
                attack.ReplaceShotByEnemy(owner.enemy.Type);
            }
        }
    }
}
