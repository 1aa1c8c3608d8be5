/*
 * Stores the 3x3 neighbour patterns that each select a WallElement. AddValueToMap turns an offset
 * from the centre tile into array indices.
 */
using System;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class NeighborsToWallMaps : SerializedScriptableObject
    {
        public HashSet<WallMap> Maps => maps;

        [Header("Each cell represents tiles, Check is running for tile in cell 1x1")]
        [Header("Tile: -1 doesn't matter, 1 MUST be empty, 0 MUST be full")]
        [OdinSerialize]
        private HashSet<WallMap> maps;
    }
    
    [Serializable]
    public class WallMap
    {
        public NeighborTileState[,] NeighborsMap => neighborsMap;
        public WallElement Element => element;
        
        [OdinSerialize]
        private NeighborTileState[,] neighborsMap = new NeighborTileState[3, 3];
        
        [OdinSerialize]
        private WallElement element;

        public void AddValueToMap(Vector2Int position, NeighborTileState value)
        {
            // Offsets range from -1 to 1: x+1 gives the column and |y-1| the row, so (-1, 1) goes
            // to [0,0], (0, 0) to [1,1] and (1, -1) to [2,2]. Offsets outside that range throw
            // IndexOutOfRangeException.
            position.x += 1;
            position.y -= 1;
            neighborsMap[position.x, Mathf.Abs(position.y)] = value;
        }
    }
}
