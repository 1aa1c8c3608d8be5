using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A float range from Min to Max.
    /// </summary>
    [Serializable]
    public struct RangedFloat
    {
        [SerializeField] private float min;
        [SerializeField] private float max;

        public float Min => min;
        public float Max => max;
    }
}
