using UnityEngine;

namespace Velravex
{
    public static class BoomerangHelper
    {
        /// <summary>
        /// Sends a boomerang that reached its end point back to the weapon that threw it (its
        /// owner when it has one) at the same speed; it ends on arrival and does not turn again.
        /// </summary>
        public static void ReturnBoomerang(GameEntity boomerang)
        {
            var context = Contexts.sharedInstance.game;
            var weapon = context.GetEntityWithId(boomerang.boomerang.CreatingWeaponId);
            boomerang.RemoveBoomerang();

            var returnTarget = weapon;
            if (weapon != null && weapon.hasOwner)
            {
                returnTarget = context.GetEntityWithId(weapon.owner.OwnerId) ?? weapon;
            }

            if (returnTarget == null || !returnTarget.hasPosition)
            {
                boomerang.isDestroyed = true;
                return;
            }

            var start = boomerang.position.Value;
            var end = returnTarget.position.Value;
            var distance = Vector2.Distance(start, end);

            boomerang.ReplaceTranslationToPoint(end, boomerang.translationToPoint.Velocity, distance);
            boomerang.ReplaceTranslationToPointStartPosition(start);
            boomerang.ReplaceTranslationToPointStartingDistance(distance);
            boomerang.ReplaceTranslationToPointNormalizedElapsedDistance(0f);
            boomerang.isTranslationToPointAffectOnEnd = false;
            boomerang.isTranslationToPointDestroyOnEnd = true;
        }
    }
}
