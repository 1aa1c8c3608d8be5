/*
 * Serializable tuning that DropHelper reads when placing a drop. It holds the ring radius and its
 * inner fraction, the layers a landing spot must avoid, the retry limit, the arc height, the
 * flight speed and the start delay range.
 */
using System;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class LootDropSettings
    {
        [SerializeField] private float dropVelocity;
        [SerializeField] private float peakOffset;
        /// <summary>
        /// Inner edge of the ring as a fraction of the radius. The inspector range keeps it below
        /// 1, so the ring keeps some width.
        /// </summary>
        [SerializeField, Range(0, 0.99f)] private float deadNormalizedRadius;
        [SerializeField] private float radius;
        [SerializeField] private LayerMask notAllowedLayer;
        /// <summary>
        /// Maximum number of landing-spot attempts before the drop falls back to the enemy centre.
        /// </summary>
        [SerializeField] private int safetyCount;
        [SerializeField] private float dropObjectRadius = 0.1f;
        /// <summary>
        /// x is the lower and y the upper bound of the random start delay.
        /// </summary>
        [SerializeField] private Vector2 delayRange;

        public float DropVelocity => dropVelocity;
        public float PeakOffset => peakOffset;
        public float DeadNormalizedRadius => deadNormalizedRadius;
        public float Radius => radius;
        public LayerMask NotAllowedLayer => notAllowedLayer;
        public int SafetyCount => safetyCount;
        public Vector2 DelayRange => delayRange;
        public float DropObjectRadius => dropObjectRadius;
    }
}
