/*
 * Holds an enemy's settings as values typed directly into a Unity asset and exposes them read-only
 * through the IEnemySettings properties. Every balancing number, such as health, movement force,
 * likes, drop chance, fame and resistances, is stored on the asset itself. References such as the
 * view prefab, behaviour tree, weapon, tags and extras use Odin serialization, so interface-typed
 * and polymorphic values like IWeaponSettings and the extras list can be stored.
 */
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class Debug_EnemySettings : SerializedScriptableObject, IEnemySettings
    {
        private const string BaseTab = "Base";
        private const string ExtrasTab = "Extras";
        private const string BalancingTab = "Balancing";
        
        [OdinSerialize] private EnemyType enemyType;
        [OdinSerialize] protected GameObject viewPrefab;
        [OdinSerialize] protected ExternalBehavior behavior;
        [OdinSerialize] protected IWeaponSettings weapon;
        /// <summary>
        /// Starts as an empty list, so EnemyTags is not null on a new asset.
        /// </summary>
        [OdinSerialize] private List<EnemyTag> enemyTags = new List<EnemyTag>();
        
        /// <summary>
        /// Has no initializer, so Extras can be null; the enemy factory checks for null before
        /// walking it.
        /// </summary>
        [OdinSerialize] protected List<EnemyExtraSettings> extras;
        
        [SerializeField] private string enemyName;
        [SerializeField] private EnemyRank rank;
        /// <summary>
        /// Base health and its per-difficulty factor feed EnemyHelper.CalculateEnemyHp as base +
        /// factor × level difficulty.
        /// </summary>
        [SerializeField] private int baseHealth;
        [SerializeField] private float healthLevelFactor;
        [SerializeField] private float movementForce;
        [SerializeField] private int likes;
        [SerializeField] private float dropProbability;
        [SerializeField] private int fame;
        [SerializeField] private bool isPushingResistant;
        [SerializeField] private bool isStunResistant;
        
        #region Getters and setters

        public EnemyType EnemyType => enemyType;
        public IReadOnlyList<EnemyTag> EnemyTags => enemyTags;
        public GameObject ViewPrefab => viewPrefab;
        public ExternalBehavior Behavior => behavior;
        public IWeaponSettings Weapon => weapon;
        public IReadOnlyList<EnemyExtraSettings> Extras => extras;
        public string EnemyName => enemyName;
        public EnemyRank Rank => rank;
        public int BaseHealth => baseHealth;
        public float HealthLevelFactor => healthLevelFactor;
        public float MovementForce => movementForce;
        public int Likes => likes;
        public float DropProbability => dropProbability;
        public int Fame => fame;
        public bool IsPushingResistant => isPushingResistant;
        public bool IsStunResistant => isStunResistant;
        /// <summary>
        /// Always null, because this asset has no image field.
        /// </summary>
        public Sprite PresentationImage => null;
        #endregion
    }
}
