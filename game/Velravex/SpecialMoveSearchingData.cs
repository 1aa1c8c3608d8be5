/*
 * Inspector-serialized options for searching around a special move's target. They cover a search
 * angle that the inspector limits to 0–180 (default 180) and flags for looking for a better angle
 * or a better distance.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SpecialMoveSearchingData
    {
        [Range(0, 180)]
        [SerializeField]
        private float searchingAngle = 180;
        
        [SerializeField]
        private bool searchForBetterAngle;
        
        /// <summary>
        /// SpecialMoveHelper copies this into the search config's better-distance flag.
        /// </summary>
        [SerializeField]
        private bool searchForBetterDistance;

        public bool SearchForBetterAngle => searchForBetterAngle;

        public float SearchingAngle => searchingAngle;

        public bool SearchForBetterDistance => searchForBetterDistance;
    }
}
