/*
 * Pairs a neighbouring grid position with its direction from the tile.
 */
using UnityEngine;

namespace Velravex
{
    public struct TileNeighbor
    {
        public readonly Direction Direction;
        public Vector2Int Position;

        public TileNeighbor(Direction direction, Vector2Int pos)
        {
            Direction = direction;
            Position = pos;
        }
    }
}
