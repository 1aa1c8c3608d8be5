/*
 * Tests whether a 2D point overlaps any collider on the hole layers from the general settings.
 */
using UnityEngine;

namespace Velravex
{
    public static class HoleHelper
    {
        public static bool IsPointOnHole(Vector2 pointPosition)
        {
            LayerMask holeLayerMask = Contexts.sharedInstance.state.settingsEntity.gameGeneralSettings.Value.HoleLayerMask;
            return Physics2D.OverlapPoint(pointPosition, holeLayerMask) != null;
        }
    }
}
