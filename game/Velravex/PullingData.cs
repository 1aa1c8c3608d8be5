using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of pulling.
    /// </summary>
    [Serializable]
    public class PullingData
    {
        [SerializeField] private float force;

        /// <summary>
        /// Distance the target is drawn towards the attacking actor (never past it).
        /// </summary>
        public float Force => force;
    }
}
