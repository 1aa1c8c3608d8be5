using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Teleport special; its handler reads the whole settings object.
    /// </summary>
    public class SpecialTeleportSettings : SpecialLevelSettings
    {
        [SerializeField] private GameObject platformPrefab;

        /// <summary>
        /// The platform (a TeleportPlatformView) the first use places.
        /// </summary>
        public GameObject PlatformPrefab => platformPrefab;

        /// <summary>
        /// Has no numeric main parameter, so 0 is reported.
        /// </summary>
        public override decimal MainParameter => 0;
    }
}
