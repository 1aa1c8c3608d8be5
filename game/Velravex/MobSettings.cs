/*
 * Serializable IMobSettings data whose properties expose the serialized fields read-only. Unity
 * serializes the plain fields, while Odin handles the behaviour, the interface-typed weapon and
 * the list.
 */
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Concrete settings of a player's mob (turret, totem, robot) spawned by a special.
    /// </summary>
    [System.Serializable]
    public class MobSettings : IMobSettings
    {
        [SerializeField] private GameObject viewPrefab;
        [SerializeField] private float movementForce;
        [SerializeField] private int baseHealth;
        /// <summary>
        /// May stay null, in which case MobFactoryHelper.CreateMob adds no external behaviour.
        /// </summary>
        [OdinSerialize] private ExternalBehavior behavior;
        [OdinSerialize] private IWeaponSettings weapon;
        /// <summary>
        /// Initialized empty, so a freshly built instance's Extras is not null.
        /// </summary>
        [OdinSerialize] private List<EnemyExtraSettings> extras = new List<EnemyExtraSettings>();

        public GameObject ViewPrefab => viewPrefab;
        public float MovementForce => movementForce;
        public int BaseHealth => baseHealth;
        public ExternalBehavior Behavior => behavior;
        public IWeaponSettings Weapon => weapon;
        public IReadOnlyList<EnemyExtraSettings> Extras => extras;
    }
}
