/*
 * Inspector-serialized settings for a jumping special move. On top of the base move data, it adds
 * a jump height, landing marker and effect prefabs, and optional landing damage.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class JumpingData : SpecialMoveData
    {
        /// <summary>
        /// Defaults to 2 units unless it is set in the inspector.
        /// </summary>
        [SerializeField]
        private float height = 2f;
        
        [SerializeField]
        private GameObject landingMarkerPrefab;

        [SerializeField]
        private GameObject landingEffectPrefab;
        
        // AOE
        [SerializeField]
        private bool hasLandingAoe;

        [SerializeField]
        private int landingDamage;

        [SerializeField]
        private AffectingAreaData landingAoe;
        
        public float Height => height;

        public GameObject LandingMarkerPrefab => landingMarkerPrefab;

        public GameObject LandingEffectPrefab => landingEffectPrefab;

        public bool HasLandingAoe => hasLandingAoe;

        public int LandingDamage => landingDamage;

        public AffectingAreaData LandingAoe => landingAoe;
    }
}
