using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Mirror special.
    /// </summary>
    public class SpecialMirrorSettings : SpecialLevelSettings
    {
        [SerializeField] private SpecialMirrorData data;

        public SpecialMirrorData Data => data;

        /// <summary>
        /// Has no numeric main parameter, so 0 is reported.
        /// </summary>
        public override decimal MainParameter => 0;
    }
}
