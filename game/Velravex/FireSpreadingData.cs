/*
 * Unity-serialized settings, edited in the inspector and exposed only through read-only
 * properties.
 */
using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Fire passed on by burning attacks.
    /// </summary>
    [Serializable]
    public class FireSpreadingData
    {
        /// <summary>
        /// Stored as a float, whereas FireDamageComponent holds an integer.
        /// </summary>
        [SerializeField] private float fireDamage;
        [SerializeField] private AffectingOverTimeData affectingOverTimeData;

        public float FireDamage => fireDamage;
        public AffectingOverTimeData AffectingOverTimeData => affectingOverTimeData;
    }
}
