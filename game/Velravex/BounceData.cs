using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// How many times a bullet bounces.
    /// </summary>
    [Serializable]
    public class BounceData
    {
        [SerializeField] private int bouncesCount;

        public int BouncesCount => bouncesCount;
    }
}
