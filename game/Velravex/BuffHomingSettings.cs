using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Makes bullets home in on targets.
    /// </summary>
    [System.Serializable]
    public class BuffHomingSettings : Buff
    {
        [SerializeField] private HomingData homingData;

        public HomingData HomingData => homingData;

        /// <summary>
        /// Homing has no single number to show, so zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
