/*
 * Inspector toggles for the weapon gizmos: range and aim position. Both are on by default.
 */
using System;
using UnityEngine;

namespace Velravex.DebugTools
{
    [Serializable]
    public class Debug_WeaponGizmosSettings : Debug_ViewGizmosSettings
    {
        [SerializeField]
        private bool showRange = true;
        [SerializeField]
        private bool showAimPosition = true;
        
        public bool ShowRange => showRange;
        public bool ShowAimPosition => showAimPosition;
    }
}
