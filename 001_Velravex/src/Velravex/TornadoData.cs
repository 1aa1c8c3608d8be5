using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of the tornado special.
    /// </summary>
    [Serializable]
    public class TornadoData
    {
        [SerializeField] private float damage;

        public float Damage => damage;
    }
}
