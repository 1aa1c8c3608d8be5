/*
 * Serializable terminator special configuration: the effect prefab, the effect duration, extra
 * invincibility beyond it, and the attack speed multiplier.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class TerminatorData
    {
        [SerializeField] private SpecialEffectAnimationDestroyer terminatorEffect;
        public SpecialEffectAnimationDestroyer TerminatorEffect => terminatorEffect;

        [SerializeField] private float duration;
        public float Duration => duration;
        
        [Tooltip("How long after regular duration player should be invincible"), SerializeField]
        private float extraInvincibilityDuration;
        public float ExtraInvincibilityDuration => extraInvincibilityDuration;

        /// <summary>
        /// Passed unchanged to the attack speed multiplier that applies to the owner for the
        /// duration.
        /// </summary>
        [SerializeField] private float attackSpeedMultiplier;
        public float AttackSpeedMultiplier => attackSpeedMultiplier;
    }
}
