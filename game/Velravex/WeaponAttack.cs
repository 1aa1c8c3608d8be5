/*
 * Attack behaviours referenced by weapon settings through a WeaponAttack field. The base type
 * holds nothing. Each subclass carries the data for its attack kind, such as attack layers, drop
 * data, increasing damage data, a melee cone or projectile patterns. Ranged and throwing attacks
 * share pattern selection through WeaponProjectileAttack, which the DPS description also inspects.
 */
using System;
using System.Collections.Generic;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Set of descriptions how weapon is attacking and move bullets (if using bullets)
    /// </summary>
    [Serializable]
    public abstract class WeaponAttack
    {
        
    }

    /// <summary>
    /// Is created on actor body and existing while actor is alive (used mostly for enemies)
    /// </summary>
    [Serializable]
    public class WeaponBodyAttack : WeaponAttack
    {
        
    }

    [Serializable]
    public class WeaponConstantRayAttack : WeaponAttack
    {
        [SerializeField]
        private ConstantRayGroupData constantRayGroup;

        public ConstantRayGroupData ConstantRayGroup => constantRayGroup;
    }
    
    [Serializable]
    public class WeaponDropAttack : WeaponAttack
    {
        [OdinSerialize]
        private AttackDropData dropData;
        
        public AttackDropData DropData => dropData;
    }
    
    /// <summary>
    /// Weapon descriptions mark laser attacks with an asterisk beside the DPS figure.
    /// </summary>
    [Serializable]
    public class WeaponLaserAttack : WeaponAttack
    {
        [SerializeField]
        private LayerMask attackLayer;

        [OdinSerialize]
        private IncreasingDamageData increasingDamageData;

        public LayerMask AttackLayer => attackLayer;
        public IncreasingDamageData IncreasingDamageData => increasingDamageData;
    }
    
    [Serializable]
    public class WeaponMeleeAttack : WeaponAttack
    {
        /// <summary>
        /// Range only limits the inspector slider to 0 to 360; the default of 180 is a half circle.
        /// </summary>
        [Range(0,360), OdinSerialize]
        private float coneAngle = 180;

        [Tooltip("When true will attack point at actor position. Used with affecting area buff"), SerializeField]
        private bool attackSinglePoint;
        
        [SerializeField]
        private LayerMask attackLayer;

        [SerializeField]
        private GameObject hitView;
        
        public bool AttackSinglePoint => attackSinglePoint;
        public float ConeAngle => coneAngle;
        public LayerMask AttackLayer => attackLayer;
        public GameObject HitView => hitView;
    }
    
    public abstract class WeaponProjectileAttack : WeaponAttack
    {
        /// <summary>
        /// Selects the pattern source: false uses the single patternSettings, true uses the
        /// patternsSettings list, and the DPS helper reads them the same way.
        /// </summary>
        [SerializeField]
        private bool hasRandomPatterns;
        
        [OdinSerialize]
        private ProjectileAttackPatternSettings patternSettings;
        
        /// <summary>
        /// With more than one entry the DPS text cannot give a bullet count and shows ? instead.
        /// </summary>
        [OdinSerialize]
        private List<ProjectileAttackPatternSettings> patternsSettings;

        public ProjectileAttackPatternSettings PatternSettings => patternSettings;
        public List<ProjectileAttackPatternSettings> PatternsSettings => patternsSettings;

        public bool HasRandomPatterns => hasRandomPatterns;
    }

    [Serializable]
    public class WeaponRangedAttack : WeaponProjectileAttack
    {
        /// <summary>
        /// New instances start with a shot velocity of 1.
        /// </summary>
        [OdinSerialize]
        private float shotVelocity = 1;
        
        [SerializeField]
        private bool isBulletBoomerang;

        [SerializeField]
        private bool makeBulletsSmart;
        
        [SerializeField]
        private SmartBulletData smartBulletData;

        public float ShotVelocity => shotVelocity;
        public bool IsBulletBoomerang => isBulletBoomerang;
        public bool MakeBulletsSmart => makeBulletsSmart;
        public SmartBulletData SmartBulletData => smartBulletData;
    }
    
    [Serializable]
    public class WeaponRayAttack : WeaponAttack
    {
        [SerializeField]
        private LayerMask attackLayer;
        
        public LayerMask AttackLayer => attackLayer;
    }
    
    [Serializable]
    public class WeaponSmiteAttack : WeaponAttack
    {
        [SerializeField]
        private LayerMask attackLayer;

        public LayerMask AttackLayer => attackLayer;
    }

    [Serializable]
    public class WeaponThrowingAttack : WeaponProjectileAttack
    {
        /// <summary>
        /// New instances start with a throw height of 1 and a throw velocity of 2.
        /// </summary>
        [SerializeField]
        private float throwHeight = 1;
        
        [SerializeField]
        private float throwVelocity = 2;
        
        public float ThrowHeight => throwHeight;
        public float ThrowVelocity => throwVelocity;
    }
}
