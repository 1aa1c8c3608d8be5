/*
 * Obstacle asset entry, matched by type and footprint size.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ObstacleElement : Element
    {
        public ObstacleType type;
        public Vector2Int tileSize;
    }
}
