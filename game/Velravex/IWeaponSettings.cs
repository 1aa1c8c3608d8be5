/*
 * Weapon settings: bullet, weapon and destroy-effect prefabs, attack and aiming types, aiming and
 * targeting layer masks, damage, range, cooldown, knockback, area-of-effect range and buffs.
 */
using System;
using UnityEngine;
namespace Velravex {
    public interface IWeaponSettings : IInventoryElementSettings {
        // Prefabs
        GameObject BulletView { get; }
        WeaponView WeaponView { get; }
        GameObject DestroyEffectPrefab { get; }

        // Attack type
        WeaponAttack WeaponAttack { get; }
        WeaponAiming WeaponAiming { get; }
        
        /// <summary>
        /// Aiming and targeting use separate layer masks, so each must include the layers it should
        /// hit.
        /// </summary>
        LayerMask AimingLayer { get; }
        LayerMask TargetingLayer { get; }

        // Values
        int Damage { get; }
        float Range { get; }
        float Cooldown { get; }
        float KnockBackForce { get; }

        // Extras
        float AoeRange { get; }
        /// <summary>
        /// Buffs is an array, so callers may change its contents.
        /// </summary>
        Buff[] Buffs { get; }
    }
}
