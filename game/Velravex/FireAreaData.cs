using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A burning area left by an attack.
    /// </summary>
    [Serializable]
    public class FireAreaData
    {
        [SerializeField] private EffectAreaData effectAreaData;

        public FireAreaData(EffectAreaData effectAreaData)
        {
            this.effectAreaData = effectAreaData;
        }

        public EffectAreaData EffectAreaData => effectAreaData;

        /// <summary>
        /// Larger range and longer lifetime of both; other may be null.
        /// </summary>
        public FireAreaData MergeToBest(FireAreaData other)
        {
            if (other == null) return this;
            return new FireAreaData(effectAreaData.MergeToBest(other.effectAreaData));
        }
    }
}
