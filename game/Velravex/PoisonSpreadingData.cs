using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Poison passed on by poisoning attacks.
    /// </summary>
    [Serializable]
    public class PoisonSpreadingData
    {
        [SerializeField] private int damage;
        [SerializeField] private AffectingOverTimeData affectingOverTimeData;

        /// <summary>
        /// Health taken from the poisoned target at each tick of the effect.
        /// </summary>
        public int Damage => damage;
        public AffectingOverTimeData AffectingOverTimeData => affectingOverTimeData;
    }
}
