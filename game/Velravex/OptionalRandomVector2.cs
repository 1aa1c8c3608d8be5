using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Velravex
{
    /// <summary>
    /// A Vector2 that is either fixed or drawn at random per axis between min and max on every
    /// read of Value.
    /// </summary>
    [Serializable]
    public class OptionalRandomVector2
    {
        [SerializeField] private bool isRandom;
        [SerializeField] private Vector2 value;
        [SerializeField] private Vector2 min;
        [SerializeField] private Vector2 max;

        public Vector2 Value => isRandom
            ? new Vector2(Random.Range(min.x, max.x), Random.Range(min.y, max.y))
            : value;
    }
}
