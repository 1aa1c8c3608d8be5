using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Where a targeting marker is drawn on a target: its target point (the view's own position
    /// without one) and how far above that point the marker sits.
    /// </summary>
    public class TargetingView : MonoBehaviour, ITargetingView
    {
        [SerializeField] private Transform targetPoint;
        [SerializeField] private float offsetFromPoint;

        public Vector2 TargetPosition => targetPoint != null ? targetPoint.position : transform.position;
        public float OffsetFromPoint => offsetFromPoint;
    }
}
