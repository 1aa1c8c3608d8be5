/*
 * One placed element of a layout: tile name, layer, and grid and world positions.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ElementData
    {
        public string name;
        public int layerIndex;
        public Vector3 worldPosition;
        public Vector2Int position;
    }
}
