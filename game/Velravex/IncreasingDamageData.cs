using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of damage that increases over time, such as a laser: each further strike on the same target adds
    /// damagePerStrike to the weapon's damage, up to maxStrikes strikes.
    /// </summary>
    [Serializable]
    public class IncreasingDamageData
    {
        [SerializeField] private int damagePerStrike = 1;
        [SerializeField] private int maxStrikes = 3;

        public int DamagePerStrike => damagePerStrike;
        public int MaxStrikes => maxStrikes;
    }
}
