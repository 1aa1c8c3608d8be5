/*
 * Describes a wall tile by wall type, facing and corner type. Decorations treat a Point
 * perspective as a fill tile and a Background wall type as background.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public struct WallElement
    {
        [SerializeField]
        private WallType wallType;
        
        [SerializeField]
        private Direction perspective;
        
        [SerializeField]
        private CornerType cornerType;

        public WallType WallType => wallType;
        public Direction Perspective => perspective;
        public CornerType CornerType => cornerType;
        
        /// <summary>
        /// The corner type defaults to None for straight walls.
        /// </summary>
        public WallElement(WallType wallType, Direction perspective, CornerType cornerType = CornerType.None)
        {
            this.wallType = wallType;
            this.perspective = perspective;
            this.cornerType = cornerType;
        }
    }
}
