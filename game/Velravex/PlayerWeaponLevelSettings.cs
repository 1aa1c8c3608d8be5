/*
 * Per-level player weapon asset that implements IWeaponSettings from two sources. Views, layers,
 * aiming, attack behaviour and buffs are serialized on the asset. Damage, range, cooldown,
 * knockback and AoE range are read from the balancing table using the stored weapon type and level
 * index, with a fresh lookup on each property read.
 */
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Serialization;
using Sirenix.Serialization;
using Data = WeaponsLevels;
using DataInner = WeaponsLevelsData;

namespace Velravex
{
    public class PlayerWeaponLevelSettings : SerializedScriptableObject, IWeaponSettings
    {
        [SerializeField]
        private global::WeaponsLevels balancing;

        /// <summary>
        /// Together with levelIndex this selects the balancing row, so both must match an entry in
        /// the table before the numeric stats can resolve.
        /// </summary>
        [SerializeField, BoxGroup("From balancing"), HideLabel]
        private PlayerWeaponType weaponType;
        [SerializeField, BoxGroup("From balancing"), HideLabel]
        private int levelIndex;

        [SerializeField]
        private WeaponView weaponView;

        [SerializeField]
        private GameObject bulletView;
        
        [SerializeField]
        private GameObject destroyEffectPrefab;

        [SerializeField, Tooltip("Defines check layer for targeting (what blocks field of view of actor when using this weapon)")]
        private LayerMask targetingLayer;
        [SerializeField, Tooltip("Defines check layer for aiming (what will stop attack of this weapon)")]
        private LayerMask aimingLayer;

        [OdinSerialize] 
        private WeaponAiming weaponAiming;
        [OdinSerialize] 
        private WeaponAttack weaponAttack;
        
        [OdinSerialize] 
        private Buff[] buffs;

        /// <summary>
        /// Not cached, so every stat getter looks the row up again from the current balancing data.
        /// </summary>
        private DataInner BalancingData => balancing.GetDataByType(weaponType, levelIndex);

        public PlayerWeaponType WeaponType => weaponType;
        public int LevelIndex => levelIndex;
        
        public GameObject BulletView => bulletView;
        public WeaponView WeaponView => weaponView;
        public GameObject DestroyEffectPrefab => destroyEffectPrefab;
        public WeaponAttack WeaponAttack => weaponAttack;
        public WeaponAiming WeaponAiming => weaponAiming;
        public LayerMask AimingLayer => aimingLayer;
        public LayerMask TargetingLayer => targetingLayer;
        public Buff[] Buffs => buffs;
        public int Damage => BalancingData.Damage;
        public float Range => BalancingData.Range;
        public float Cooldown => BalancingData.Cooldown;
        public float KnockBackForce => BalancingData.Knockback;
        public float AoeRange => BalancingData.Aoerange;
    }
}
