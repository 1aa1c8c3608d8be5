using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A damaging area left by an attack.
    /// </summary>
    [Serializable]
    public class DamageAreaData
    {
        [SerializeField] private EffectAreaData effectAreaData;

        public DamageAreaData(EffectAreaData effectAreaData)
        {
            this.effectAreaData = effectAreaData;
        }

        public EffectAreaData EffectAreaData => effectAreaData;

        /// <summary>
        /// Larger range and longer lifetime of both; other may be null.
        /// </summary>
        public DamageAreaData MergeToBest(DamageAreaData other)
        {
            if (other == null) return this;
            return new DamageAreaData(effectAreaData.MergeToBest(other.effectAreaData));
        }
    }
}
