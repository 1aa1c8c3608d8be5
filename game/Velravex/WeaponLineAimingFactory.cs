/*
 * Adds the line pointer view and sets the flag that allows the pointer only while attacking.
 */
using UnityEngine;

namespace Velravex
{
    public static class WeaponLineAimingFactory
    {
        public static void AssignToEntity(this WeaponLineAiming weaponAiming, GameEntity weapon)
        {
            weapon.AddAttackingPointerViewPrefab(weaponAiming.LineViewPrefab);
            weapon.isAttackingPointerAllowedOnlyWhenAttacking = true;
        }
    }
}
