/*
 * Dispatches a weapon aiming config to the line or cone aiming setup by runtime type.
 */
using UnityEngine;

namespace Velravex
{
    public static class WeaponAimingFactory
    {
        public static void AssignToEntity(WeaponAiming weaponAiming, GameEntity weapon)
        {
            switch (weaponAiming)
            {
                case WeaponLineAiming lineAiming:
                    lineAiming.AssignToEntity(weapon);
                    break;
                case WeaponConeAiming coneAiming:
                    coneAiming.AssignToEntity(weapon);
                    break;
                // Other types only log an error and add no aiming components.
                default:
                    Debug.LogError($"Not supported weapon aiming: {weaponAiming.GetType()}");
                    break;
            }
        }
    }
}
