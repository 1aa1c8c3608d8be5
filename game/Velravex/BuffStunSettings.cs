using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Attacks stun targets.
    /// </summary>
    [System.Serializable]
    public class BuffStunSettings : Buff
    {
        [SerializeField] private StunData stunData;

        public StunData StunData => stunData;

        /// <summary>
        /// Zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
