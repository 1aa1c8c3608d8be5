/*
 * Immutable record of what a generation pass placed at one grid cell. The element field that is
 * not null tells the kind of tile.
 */
using UnityEngine;

namespace Velravex
{
    public struct TileData
    {
        public readonly DecorationElement DecorationElement;
        public readonly LayoutElement LayoutElement;
        public readonly RequiredElement RequiredElement;
        public readonly ObstacleElement ObstacleElement;
        public readonly GameObject SpawnedElement;
        public readonly Vector2Int Position;

        public TileData(Vector2Int pos, GameObject spawnedElement, LayoutElement layoutElement = null,
            DecorationElement decorationElement = null, RequiredElement requiredElement = null, ObstacleElement obstacleElement = null)
        {
            DecorationElement = decorationElement;
            LayoutElement = layoutElement;
            RequiredElement = requiredElement;
            SpawnedElement = spawnedElement;
            ObstacleElement = obstacleElement;
            Position = pos;
        }

        /// <summary>
        /// The generators fill at most one of the four element fields.
        /// </summary>
        public bool IsDecoration => DecorationElement != null;
        public bool IsLayoutElement => LayoutElement != null;
        public bool IsRequired => RequiredElement != null;
        public bool IsObstacle => ObstacleElement != null;
        /// <summary>
        /// True when no element field is set, even if SpawnedElement is not null. default(TileData)
        /// is empty at (0, 0).
        /// </summary>
        public bool IsEmpty => !IsDecoration && !IsRequired && !IsLayoutElement && !IsObstacle;
    }
}
