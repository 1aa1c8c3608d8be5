/*
 * Weapon asset for enemies that supplies IWeaponSettings: views, targeting and aiming layers,
 * aiming and attack behaviour, and buffs, all shown under one inspector foldout. Range, knockback
 * and AoE range come from serialized fields. Damage and Cooldown are fixed in code; subclasses can
 * override only Damage.
 */
using System;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;
using UnityEngine.Serialization;
using Object = UnityEngine.Object;

namespace Velravex
{
    public class EnemyWeaponSettings : SerializedScriptableObject, IWeaponSettings
    {
        private const string ViewGroup = "View";
        
        [SerializeField, FoldoutGroup(ViewGroup)]
        private WeaponView weaponView;

        [SerializeField, FoldoutGroup(ViewGroup)]
        private GameObject bulletView;
        [OdinSerialize, FoldoutGroup(ViewGroup)]
        private GameObject destroyEffectPrefab;
        
        /// <summary>
        /// LabelText only renames the field in the inspector; new assets start with a range of 3.
        /// </summary>
        [SerializeField, FoldoutGroup(ViewGroup), LabelText("Weapon Range")]
        private float range = 3f;
        [SerializeField, FoldoutGroup(ViewGroup)]
        private float knockBack = 0;
        [SerializeField, FoldoutGroup(ViewGroup)]
        private float aoeRange = 0;

        [SerializeField, Tooltip("Defines check layer for targeting (what blocks field of view of actor when using this weapon)"), FoldoutGroup(ViewGroup)]
        private LayerMask targetingLayer;
        [SerializeField, Tooltip("Defines check layer for aiming (what will stop attack of this weapon)"), FoldoutGroup(ViewGroup)]
        private LayerMask aimingLayer;

        /// <summary>
        /// Odin's serializer stores these fields, which hold abstract or polymorphic types that
        /// Unity's own serializer cannot keep by subtype.
        /// </summary>
        [OdinSerialize, FoldoutGroup(ViewGroup)] 
        private WeaponAiming weaponAiming;
        [OdinSerialize, FoldoutGroup(ViewGroup)] 
        private WeaponAttack weaponAttack;
        
        [OdinSerialize, FoldoutGroup(ViewGroup)] 
        private Buff[] buffs;
        
        /// <summary>
        /// Fixed at 1 for every enemy weapon; PlayerMobWeaponSettings overrides it with a per-asset
        /// value.
        /// </summary>
        public virtual int Damage => 1;
        /// <summary>
        /// Always 0 here, and subclasses cannot change it because the property is not virtual.
        /// </summary>
        public float Cooldown => 0;
        public float Range => range;
        public float KnockBackForce => knockBack;
        public float AoeRange => aoeRange;

        public GameObject BulletView => bulletView;
        public WeaponView WeaponView => weaponView;
        public GameObject DestroyEffectPrefab => destroyEffectPrefab;
        public WeaponAttack WeaponAttack => weaponAttack;
        public WeaponAiming WeaponAiming => weaponAiming;
        public LayerMask AimingLayer => aimingLayer;
        public LayerMask TargetingLayer => targetingLayer;
        public Buff[] Buffs => buffs;
    }
}
