/*
 * Cone aiming adds only the pointer cone view prefab to the weapon.
 */
using UnityEngine;

namespace Velravex
{
    public static class WeaponConeAimingFactory
    {
        public static void AssignToEntity(this WeaponConeAiming weaponAiming, GameEntity weapon)
        {
            weapon.AddAttackingPointerConeViewPrefab(weaponAiming.ConeViewPrefab);
        }
    }
}
