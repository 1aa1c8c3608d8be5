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
        [SerializeField] private GameObject viewPrefab;
        [SerializeField] private float duration;
        [SerializeField] private float velocity;

        public float Damage => damage;
        public GameObject ViewPrefab => viewPrefab;

        /// <summary>
        /// Seconds the tornado lasts.
        /// </summary>
        public float Duration => duration;

        /// <summary>
        /// Units a second the tornado travels, along its owner's aim.
        /// </summary>
        public float Velocity => velocity;
    }
}
