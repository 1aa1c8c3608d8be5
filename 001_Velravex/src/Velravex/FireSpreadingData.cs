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
        [SerializeField] private float fireDamage;

        public float FireDamage => fireDamage;
    }
}
