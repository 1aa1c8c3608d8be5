using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Velravex
{
    /// <summary>
    /// An int that is either fixed or drawn at random between min and max, both included, on
    /// every read of Value.
    /// </summary>
    [Serializable]
    public class OptionalRandomInt
    {
        [SerializeField] private bool isRandom;
        [SerializeField] private int value;
        [SerializeField] private int min;
        [SerializeField] private int max;

        public int Value => isRandom ? Random.Range(min, max + 1) : value;
    }
}
