using System.Linq;
using UnityEngine;

namespace Velravex
{
    public static class BounceHelper
    {
        /// <summary>
        /// Makes the weapon's attacks bounce as the data says; replaces any bounce it had.
        /// </summary>
        public static void AssignToWeapon(BounceData bounceData, GameEntity weapon)
        {
            weapon.ReplaceAttackingBounce(bounceData);
        }

        /// <summary>
        /// An attack with bounces left flies on from the hit target to the closest other living target of its
        /// team within its range, and has one bounce less; false when it has none left or finds no target.
        /// </summary>
        public static bool TryBounce(GameEntity attack, GameEntity hitTarget)
        {
            if (!attack.hasBounceLeftBounces || attack.bounceLeftBounces.Value <= 0 || !attack.hasTranslationToPoint)
            {
                return false;
            }

            var position = attack.position.Value;
            var range = attack.translationToPoint.MaxDistance;
            var next = Contexts.sharedInstance.game.GetEntitiesWithTeam(attack.damage.TargetedTeam)
                .Where(x => x != hitTarget && !x.isDestroyed && !x.isHealthDead && x.hasHealthCurrent && x.hasPosition
                            && Vector2.Distance(position, x.position.Value) < range)
                .OrderBy(x => Vector2.SqrMagnitude(position - x.position.Value))
                .FirstOrDefault();
            if (next == null)
            {
                return false;
            }

            attack.ReplaceBounceLeftBounces(attack.bounceLeftBounces.Value - 1);
            AttackHelper.RedirectProjectile(attack, next.position.Value);
            return true;
        }
    }
}
