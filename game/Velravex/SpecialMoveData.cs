/*
 * Inspector-serialized base settings for special moves: distance range, velocity, check radius, a
 * maximum-range switch, searching options, and layer masks for the path and landing checks.
 * SpecialMoveHelper feeds the range, radius, layers and distance-search flag into a position
 * search.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SpecialMoveData
    {
        [SerializeField]
        private RangedFloat range;
        
        /// <summary>
        /// Defaults to 2 unless it is set in the inspector.
        /// </summary>
        [SerializeField]
        private float velocity = 2f;
        
        /// <summary>
        /// One radius serves both the landing check and the travel check in SpecialMoveHelper.
        /// </summary>
        [SerializeField]
        private float checkRadius = 1f;

        /// <summary>
        /// When set, GetEndPosition pushes the target out along its direction to Range.Max.
        /// </summary>
        [SerializeField]
        private bool alwaysUseMaximumRange;

        [SerializeField]
        private bool allowSearchingForBetterPosition;

        [SerializeField]
        private SpecialMoveSearchingData searchingData;
        
        [Tooltip("Layers used to check if jumping above these layers is possible")]
        [SerializeField]
        private LayerMask travelCheckLayer;
        
        [Tooltip("Layers used to check if landing at position is possible")]
        [SerializeField]
        private LayerMask landingCheckLayer;

        public float Velocity => velocity;
        
        public float CheckRadius => checkRadius;

        public RangedFloat Range => range;

        public bool AlwaysUseMaximumRange => alwaysUseMaximumRange;

        public bool AllowSearchingForBetterPosition => allowSearchingForBetterPosition;

        public SpecialMoveSearchingData SearchingData => searchingData;

        public LayerMask TravelCheckLayer => travelCheckLayer;

        public LayerMask LandingCheckLayer => landingCheckLayer;
    }
}
