/*
 * Inspector toggles for the rushing gizmos: range, destination and landing position. All are on by
 * default and are read through getter-only properties.
 */
using System;
using UnityEngine;

namespace Velravex.DebugTools
{
    [Serializable]
    public class Debug_RushingGizmosSettings : Debug_ViewGizmosSettings
    {
        [SerializeField]
        private bool showRange = true;
        [SerializeField]
        private bool showDestinationPosition = true;
        [SerializeField]
        private bool showLandingPosition = true;
        
        public bool ShowRange => showRange;
        public bool ShowDestinationPosition => showDestinationPosition;
        public bool ShowLandingPosition => showLandingPosition;
    }
}
