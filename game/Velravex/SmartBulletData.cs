/*
 * Bundles the settings for smart bullets: the weapon settings they use and a Behavior Designer
 * external behavior tree asset. WeaponRangedAttack holds one alongside its MakeBulletsSmart flag.
 */
using System;
using BehaviorDesigner.Runtime;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SmartBulletData
    {
        [SerializeField] private IWeaponSettings weaponSettings;
        [SerializeField] private ExternalBehavior externalBehavior;
        
        public IWeaponSettings WeaponSettings => weaponSettings;
        public ExternalBehavior ExternalBehavior => externalBehavior;
    }
}
