/*
 * Enemy weapon settings whose damage is set on each asset instead of being fixed at 1.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex
{
    public class PlayerMobWeaponSettings : EnemyWeaponSettings
    {
        [SerializeField] private int damage = 1;
        
        public override int Damage => damage;
    }
}
