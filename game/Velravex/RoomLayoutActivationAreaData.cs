/*
 * Serializable activation circle given by a point and a radius.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class RoomLayoutActivationAreaData
    {
        public Vector2 Position => activationAreaPoint;
        
        public float Radius => radius;

        [SerializeField]
        private Vector2 activationAreaPoint;
        
        /// <summary>
        /// The default of 1 applies when Unity creates the object without this constructor.
        /// </summary>
        [SerializeField]
        private float radius = 1f;

        public RoomLayoutActivationAreaData(Vector2 activationAreaPoint, float radius)
        {
            this.activationAreaPoint = activationAreaPoint;
            this.radius = radius;
        }
    }
}
