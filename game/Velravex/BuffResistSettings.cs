/*
 * Serialized resistance chance, used by plain resist buffs and by the resist aura. MainParameter
 * converts it with ProbabilityToPercents.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class BuffResistSettings : Buff
    {
        [SerializeField] private float probability;

        public float Probability => probability;
        
        public override decimal MainParameter => probability.ProbabilityToPercents();
    }
}
