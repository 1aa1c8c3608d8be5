using UnityEngine;

namespace Velravex
{
    public static class TilesHelper
    {
        /// <summary>
        /// Where a piece covering several tiles is placed: the layout gives the position of its
        /// first (bottom-left) tile, and the piece is centred over all of its tiles.
        /// </summary>
        public static Vector3 GetSpawnPosition(ObstacleElement element, Vector3 tilePosition)
            => GetCentre(element.tileSize, tilePosition);

        public static Vector3 GetSpawnPosition(DecorationElement element, Vector3 tilePosition)
            => GetCentre(element.tileSize, tilePosition);

        /// <summary>
        /// Required pieces take one tile.
        /// </summary>
        public static Vector3 GetSpawnPosition(RequiredElement element, Vector3 tilePosition)
            => tilePosition;

        private static Vector3 GetCentre(Vector2Int tileSize, Vector3 tilePosition)
            => new Vector3(tilePosition.x + (tileSize.x - 1) * 0.5f, tilePosition.y + (tileSize.y - 1) * 0.5f, tilePosition.z);
    }
}
