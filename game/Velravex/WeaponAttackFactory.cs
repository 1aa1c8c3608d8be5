/*
 * Routes a weapon's attack config to the matching per-type AssignToEntity extension, which adds
 * the attack type and its own components to the weapon entity. An unrecognized type logs an error
 * and leaves the weapon without attack components.
 */
using UnityEngine;

namespace Velravex
{
    public static class WeaponAttackFactory
    {
        public static void AssignToEntity(WeaponAttack weaponAttack, GameEntity weapon)
        {
            // The first matching case wins, so any subclass of a type handled earlier would get
            // that earlier setup, and a more specific type must come before its base.
            switch (weaponAttack)
            {
                // Ranged and throwing both map to the Projectile attack type, and laser and ray
                // both map to the Ray type.
                case WeaponRangedAttack rangedAttack:
                    rangedAttack.AssignToEntity(weapon);
                    break;
                case WeaponThrowingAttack throwingAttack:
                    throwingAttack.AssignToEntity(weapon);
                    break;
                case WeaponRayAttack rayAttack:
                    rayAttack.AssignToEntity(weapon);
                    break;
                case WeaponLaserAttack laserAttack:
                    laserAttack.AssignToEntity(weapon);
                    break;
                case WeaponSmiteAttack smiteAttack:
                    smiteAttack.AssignToEntity(weapon);
                    break;
                case WeaponMeleeAttack meleeAttack:
                    meleeAttack.AssignToEntity(weapon);
                    break;
                case WeaponDropAttack dropAttack:
                    dropAttack.AssignToEntity(weapon);
                    break;
                case WeaponBodyAttack bodyAttack:
                    bodyAttack.AssignToEntity(weapon);
                    break;
                case WeaponConstantRayAttack constantRay:
                    constantRay.AssignToEntity(weapon);
                    break;
                default:
                    Debug.LogError($"Not supported weapon attack: {weaponAttack.GetType()}");
                    break;
            }
        }
    }
}
