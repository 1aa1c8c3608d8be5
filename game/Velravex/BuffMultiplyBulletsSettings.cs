using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Multiplies the bullets of each shot.
    /// </summary>
    [System.Serializable]
    public class BuffMultiplyBulletsSettings : Buff
    {
        [SerializeField] private BulletMultiplyData bulletMultiplyData;

        public BulletMultiplyData BulletMultiplyData => bulletMultiplyData;

        /// <summary>
        /// Zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
