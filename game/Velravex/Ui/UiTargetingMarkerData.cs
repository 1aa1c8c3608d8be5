/*
 * Data for one targeting marker on screen: visibility, player id, colour, out-of-range flag,
 * target position and direction to the target.
 */
using System;
using UnityEngine;

namespace Velravex.Ui
{
    public struct UiTargetingMarkerData
    {
        public Boolean visible;
        public Int32 playerId;
        public Color color;
        /// <summary>
        /// Kept apart from visible, so a marker can be shown while its target is out of range.
        /// </summary>
        public Boolean targetOutOfRange;
        public Vector2 targetPosition;
        public Vector2 directionToTarget;
    }
}
