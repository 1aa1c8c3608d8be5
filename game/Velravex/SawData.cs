/*
 * Serializable description of one saw: its path points, start position, movement settings and
 * whether the path is open.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SawData
    {
        public List<Vector2> pathPoints;
        public Vector2 sawPosition;
        public ShapePathMovingObjectSettings pathMovingObjectSettings;
        public bool isOpenEnded;

        /// <summary>
        /// sawPosition is stored as a Vector2, so the z of the argument is dropped. The path list
        /// is stored by reference, not copied.
        /// </summary>
        public SawData(List<Vector2> pathPoints, Vector3 sawPosition, ShapePathMovingObjectSettings pathMovingObjectSettings, bool isOpenEnded)
        {
            this.pathPoints = pathPoints;
            this.sawPosition = sawPosition;
            this.pathMovingObjectSettings = pathMovingObjectSettings;
            this.isOpenEnded = isOpenEnded;
        }
    }
}
