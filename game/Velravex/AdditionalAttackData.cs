using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// One extra attack added to a weapon by the additional attack buff.
    /// </summary>
    [Serializable]
    public class AdditionalAttackData
    {
        [SerializeField] private float angleOffset;

        /// <summary>
        /// Direction of the extra attack from the weapon's own, in degrees (0 shoots straight ahead).
        /// </summary>
        public float AngleOffset => angleOffset;
    }
}
