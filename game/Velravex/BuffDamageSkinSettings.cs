using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Skin that damages enemies touching the owner.
    /// </summary>
    [System.Serializable]
    public class BuffDamageSkinSettings : BuffSkinSettings
    {
        [SerializeField] private int damage;

        public int Damage => damage;

        /// <summary>
        /// The skin damage is shown.
        /// </summary>
        public override decimal MainParameter => damage;
    }
}
