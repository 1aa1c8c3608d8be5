/*
 * Builds weapon entities from settings. The general overload creates the entity, links it to its
 * owner, adds stats, layers and optional views, then adds buffs, and hands the attack config to
 * WeaponAttackFactory last. The player overload runs the general one and also stores the player
 * settings on the weapon.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    public class WeaponFactory : IWeaponFactory
    {
        public GameEntity CreateWeapon(PlayerWeaponSettings settings, GameEntity owner)
        {
            var weapon = CreateWeapon(settings.LevelSettings, owner);
            weapon.AddWeaponSettings(settings);

            return weapon;
        }

        public GameEntity CreateWeapon(IWeaponSettings settings, GameEntity owner)
        {
            var weapon = Contexts.sharedInstance.game.CreateEntity();
            // The owner must already have an id, because the weapon refers to it only by that
            // value.
            weapon.AddOwner(owner.id.value);

            // A zero or negative cooldown adds no cooldown component at all.
            if (settings.Cooldown > 0f)
            {
                weapon.AddCooldownTime(settings.Cooldown);
            }

            weapon.AddAttackingRange(settings.Range);
            weapon.AddAttackingDamage(settings.Damage);
            weapon.AddAttackingAttackViewPrefab(settings.BulletView);
            weapon.AddAttackingTargetingLayer(settings.TargetingLayer);
            weapon.AddAimingLayerMask(settings.AimingLayer);

            if (settings.WeaponView != null)
                weapon.AddWeaponViewPrefab(settings.WeaponView);

            if (settings.DestroyEffectPrefab != null)
                weapon.AddDestroyEffectPrefab(settings.DestroyEffectPrefab);

            if (settings.WeaponAiming != null)
                WeaponAimingFactory.AssignToEntity(settings.WeaponAiming, weapon);

            // Only weapons with enemy owners are flagged to be destroyed together with their
            // owner.
            if (owner.hasEnemy)
                weapon.isDestroyOnOwnerDestroyed = true;
            
            AssignBuffs(weapon, owner, settings);

            WeaponAttackFactory.AssignToEntity(settings.WeaponAttack, weapon);

            return weapon;
        }

        private void AssignBuffs(GameEntity weapon, GameEntity owner, IWeaponSettings weaponSettings)
        {
            var buffs = new List<Buff>();
            // Copying into a new list keeps the added knockback and AoE buffs out of the settings'
            // own collection.
            if (weaponSettings.Buffs != null) buffs.AddRange(weaponSettings.Buffs);

            if (weaponSettings.KnockBackForce > 0f)
            {
                buffs.Add(new BuffKnockBackSettings(weaponSettings.KnockBackForce));
            }
            
            if (weaponSettings.AoeRange > 0f)
            {
                // The base AoE data is chosen by the owner's team, so the owner needs a team here,
                // and only the range comes from the weapon: AoeRange 2 keeps the team's effect and
                // layer mask with range 2.
                var defaultSettings = Contexts.sharedInstance.state.settingsEntity.buffsSettings.Value
                    .BaseAoeSettings[owner.team.Value].AffectingAreaData;
                var affectingAreaData =
                    new AffectingAreaData(defaultSettings.AffectAreaEffect, 
                        defaultSettings.LayerMask, weaponSettings.AoeRange);
                
                buffs.Add(new BuffAoeSettings(affectingAreaData));
            }
            
            // No buffs component is added when nothing was collected.
            if (buffs.Count > 0) weapon.AddAttackingBuffs(buffs.ToArray());
        }
    }
}
