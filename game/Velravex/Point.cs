/*
 * A serializable position with an optional radius. Only the constructor sets HasRadius; position
 * and radius start at zero.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public struct Point
    {
        public Vector2 position;
        
        public bool HasRadius { get; private set; }
        
        public float radius;
        
        public Point(bool hasRadius = false)
        {
            HasRadius = hasRadius;
            position = default;
            radius = default;
        }
    }
}
