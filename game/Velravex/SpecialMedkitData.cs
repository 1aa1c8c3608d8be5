using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of the medkit special.
    /// </summary>
    [Serializable]
    public class SpecialMedkitData
    {
        [SerializeField] private int healingAmount;

        public int HealingAmount => healingAmount;
    }
}
