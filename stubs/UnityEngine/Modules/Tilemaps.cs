// Stand-in for UnityEngine.Tilemaps (Unity engine): tile assets and tilemap components, inert.
namespace UnityEngine.Tilemaps
{
    public abstract class TileBase : ScriptableObject
    {
    }

    public class Tile : TileBase
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public sealed class Tilemap : Behaviour
    {
        private readonly System.Collections.Generic.Dictionary<Vector2Int, TileBase> tiles = new System.Collections.Generic.Dictionary<Vector2Int, TileBase>();

        /// <summary>
        /// Cells are keyed by Vector2Int here; Unity's Tilemap addresses cells with Vector3Int
        /// positions.
        /// </summary>
        public TileBase GetTile(Vector2Int position) => tiles.TryGetValue(position, out var tile) ? tile : null;

        public void SetTile(Vector2Int position, TileBase tile)
        {
            if (tile == null)
            {
                tiles.Remove(position);
            }
            else
            {
                tiles[position] = tile;
            }
        }

        public void ClearAllTiles() => tiles.Clear();
    }
}
