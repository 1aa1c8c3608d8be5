/*
 * Describes one shot pattern: the projectile roots it creates, plus a freezing flag with its delay
 * and duration values. The DPS description derives its bullet count from these roots and their
 * children.
 */
using System;
using System.Collections.Generic;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ProjectileAttackPattern
    {
        [OdinSerialize]
        private List<ProjectileRoot> projectiles = new List<ProjectileRoot>();
        [SerializeField]
        private bool useFreezing;
        [SerializeField]
        private float freezeDelay;
        [SerializeField]
        private float freezeDuration;
        
        public List<ProjectileRoot> Projectiles => projectiles;
        public bool UseFreezing => useFreezing;
        public float FreezeDelay => freezeDelay;
        public float FreezeDuration => freezeDuration;
    }
}
