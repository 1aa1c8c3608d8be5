using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Invisibility special: hides its user for a while.
    /// </summary>
    public class SpecialInvisibilitySettings : SpecialLevelSettings
    {
        [SerializeField] private float invisibilityTime;

        public float InvisibilityTime => invisibilityTime;

        /// <summary>
        /// The invisibility time is reported.
        /// </summary>
        public override decimal MainParameter => (decimal)invisibilityTime;
    }
}
