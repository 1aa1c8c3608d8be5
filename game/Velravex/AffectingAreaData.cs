using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An area of effect around a hit: the effect prefab shown, the layers hit and the range.
    /// </summary>
    [Serializable]
    public class AffectingAreaData
    {
        [SerializeField] private GameObject affectAreaEffect;
        [SerializeField] private LayerMask layerMask;
        [SerializeField] private float range;

        public AffectingAreaData(GameObject affectAreaEffect, LayerMask layerMask, float range)
        {
            this.affectAreaEffect = affectAreaEffect;
            this.layerMask = layerMask;
            this.range = range;
        }

        public GameObject AffectAreaEffect => affectAreaEffect;
        public LayerMask LayerMask => layerMask;
        public float Range => range;

        /// <summary>
        /// Keeps the data with the larger range; other may be null.
        /// </summary>
        public AffectingAreaData MergeToBest(AffectingAreaData other)
        {
            if (other == null) return this;
            return other.range > range ? other : this;
        }
    }
}
