using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Base of the generators whose pieces come in several tile sizes (obstacles, decorations).
    /// Generate first finds the size of the piece the element names, and subclasses then pick
    /// among the pieces of that size.
    /// </summary>
    public abstract class SizeDependentGenerator : BaseGenerator
    {
        protected Vector2Int tileSize = Vector2Int.one;

        protected SizeDependentGenerator(RoomLayoutGeneratorData data) : base(data)
        {
        }

        /// <summary>
        /// Sets tileSize to the size of the obstacle or decoration whose tile has the element's
        /// name; 1x1 when none has.
        /// </summary>
        public override void Generate(ElementData elementData)
        {
            tileSize = GetTileSize(elementData.name);
        }

        private Vector2Int GetTileSize(string tileName)
        {
            var elements = Data.ElementsData;
            var obstacle = elements.obstacleElements?.Find(o => o.tile != null && o.tile.name == tileName);
            if (obstacle != null)
            {
                return obstacle.tileSize;
            }

            var decoration = elements.decoElements?.Find(d => d.tile != null && d.tile.name == tileName);
            return decoration != null ? decoration.tileSize : Vector2Int.one;
        }
    }
}
