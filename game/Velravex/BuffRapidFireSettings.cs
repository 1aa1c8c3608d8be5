/*
 * Serialized attack speed multiplier. MainParameter converts it with MultiplierToExtraPercents.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class BuffRapidFireSettings : Buff
    {
        [SerializeField] private float attackSpeedMultiplier;

        public float AttackSpeedMultiplier => attackSpeedMultiplier;

        public override decimal MainParameter => attackSpeedMultiplier.MultiplierToExtraPercents();
    }
}
