using System.Collections.Generic;

namespace Velravex
{
    public static class AdditionalAttackHelper
    {
        /// <summary>
        /// Adds the extra attacks to the weapon's list (one entry per buff that gives them).
        /// </summary>
        public static void AssignAdditionalAttackToWeapon(AdditionalAttacksData additionalAttacksData, GameEntity weapon)
        {
            var list = weapon.hasAdditionalAttacks ? weapon.additionalAttacks.Value : new List<AdditionalAttacksData>();
            list.Add(additionalAttacksData);
            weapon.ReplaceAdditionalAttacks(list);
        }
    }
}
