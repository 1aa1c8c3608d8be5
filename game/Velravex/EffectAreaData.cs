using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Size and lifetime of an area left by an attack.
    /// </summary>
    [Serializable]
    public class EffectAreaData
    {
        [SerializeField] private float range;
        [SerializeField] private float lifeDuration;

        public EffectAreaData(float range, float lifeDuration)
        {
            this.range = range;
            this.lifeDuration = lifeDuration;
        }

        public float Range => range;
        public float LifeDuration => lifeDuration;

        /// <summary>
        /// The larger range and the longer lifetime of both.
        /// </summary>
        public EffectAreaData MergeToBest(EffectAreaData other)
        {
            if (other == null) return this;
            return new EffectAreaData(Mathf.Max(range, other.range), Mathf.Max(lifeDuration, other.lifeDuration));
        }
    }
}
