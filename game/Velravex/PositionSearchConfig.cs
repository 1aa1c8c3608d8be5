/*
 * Bundles the parameters for PositionSearchHelper. They cover optional bounds the result must lie
 * in, the distance band around the origin, whether shorter distances may be retried, and optional
 * obstacle checks at the landing spot and along the travel line. They also set the angle and
 * distance steps used while scanning.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class PositionSearchConfig
    {
        /// <summary>
        /// By default angles step by 2 degrees, so the sweep tests 0 to 178 on each side (90
        /// steps), and shorter distances step by 0.1 units.
        /// </summary>
        private const int ANGLE_CHECK_RESOLUTION = 2;
        private const float DISTANCE_CHECK_RESOLUTION = 0.1f;

        /// <summary>
        /// A null value means any position passes the bounds test in IsPositionCorrect.
        /// </summary>
        [Tooltip("Kepp unasigned to ingore bounds when checking position")]
        [SerializeField]
        private Bounds? searchBounds;

        /// <summary>
        /// When true, each rotated candidate that fails is retried at shorter distances along the
        /// same direction.
        /// </summary>
        [SerializeField] 
        private bool allowSearchingForBetterDistance = default;

        [SerializeField]
        private float minimumDistance = default;
        
        [SerializeField]
        private float maximumDistance = default;

        /// <summary>
        /// When false, every landing spot passes, whatever the radius and mask.
        /// </summary>
        [SerializeField] 
        private bool checkForLandingPosition = default;

        [SerializeField]
        private float landingCheckRadius = default;

        [SerializeField]
        private LayerMask landingCheckLayerMask;

        /// <summary>
        /// When false, no circle cast is made along the line from origin to candidate.
        /// </summary>
        [SerializeField]
        private bool checkForTravelPath = default;

        [SerializeField]
        private float travelCheckRadius = default;

        [SerializeField]
        private LayerMask travelCheckLayerMask;

        public int AngleCheckResolution { get => angleCheckResolution; set => angleCheckResolution = value; }

        public float DistanceCheckResolution { get => distanceCheckResolution; set => distanceCheckResolution = value; }

        public Bounds? SearchBounds { get => searchBounds; set => searchBounds = value; }

        public bool AllowSearchingForBetterDistance { get => allowSearchingForBetterDistance; set => allowSearchingForBetterDistance = value; }

        public float MinimumDistance { get => minimumDistance; set => minimumDistance = value; }

        public float MaximumDistance { get => maximumDistance; set => maximumDistance = value; }

        public bool CheckForLandingPosition { get => checkForLandingPosition; set => checkForLandingPosition = value; }

        public float LandingCheckRadius { get => landingCheckRadius; set => landingCheckRadius = value; }

        public LayerMask LandingCheckLayerMask { get => landingCheckLayerMask; set => landingCheckLayerMask = value; }

        public bool CheckForTravelPath { get => checkForTravelPath; set => checkForTravelPath = value; }

        public float TravelCheckRadius { get => travelCheckRadius; set => travelCheckRadius = value; }

        public LayerMask TravelCheckLayerMask { get => travelCheckLayerMask; set => travelCheckLayerMask = value; }

        /// <summary>
        /// These steps must stay positive, because the search loops advance by them and would never
        /// end at zero.
        /// </summary>
        [SerializeField] private int angleCheckResolution = ANGLE_CHECK_RESOLUTION;
        [SerializeField] private float distanceCheckResolution = DISTANCE_CHECK_RESOLUTION;
    }
}
