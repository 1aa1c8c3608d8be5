/*
 * Serializable use restriction holding a cooldown duration and an optional ready effect view, both
 * read by UseRestrictionFactory.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class CooldownUseRestriction : UseRestriction
    {
        [SerializeField] private float duration;
        public float Duration => duration;

        [SerializeField] private CooldownReadyEffectView cooldownReadyEffect;
        public CooldownReadyEffectView CooldownReadyEffect => cooldownReadyEffect;
    }
}
