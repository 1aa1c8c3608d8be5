/*
 * Serialized range multiplier. MainParameter is the multiplier passed through
 * MultiplierToExtraPercents.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class BuffRangeEnhanceSettings : Buff
    {
        [SerializeField] private float multiplier;

        public float Multiplier => multiplier;

        public override decimal MainParameter => multiplier.MultiplierToExtraPercents();
    }
}
