using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Shape and look of an aura spawned around its owner; read by AuraHelper.
    /// </summary>
    [Serializable]
    public class AuraData
    {
        [SerializeField] private GameObject auraPrefab;

        /// <summary>
        /// The aura's view; its collider is the space the aura covers.
        /// </summary>
        public GameObject AuraPrefab => auraPrefab;
    }
}
