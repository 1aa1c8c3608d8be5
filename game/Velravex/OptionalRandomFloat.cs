using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Velravex
{
    /// <summary>
    /// A float that is either fixed or drawn at random between min and max on every read of
    /// Value.
    /// </summary>
    [Serializable]
    public class OptionalRandomFloat
    {
        [SerializeField] private bool isRandom;
        [SerializeField] private float value;
        [SerializeField] private float min;
        [SerializeField] private float max;

        public float Value => isRandom ? Random.Range(min, max) : value;
    }
}
