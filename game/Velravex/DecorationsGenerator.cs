/*
 * Places one decoration per element, or leaves the tile empty. The decoration is chosen by the
 * generator's tileSize, the kind of tile already recorded under that position in RoomHistory, and,
 * for non-background walls, the wall's facing direction. The choice then passes a random chance.
 * The object comes from a pool keyed by prefab instance ID when pools exist, otherwise it is
 * instantiated, then parented under the decoration container. Every call adds one TileData to
 * TempHistory, so RoomHistory must already hold the layout pass before this runs.
 */
using UnityEngine;
using Random = UnityEngine.Random;

namespace Velravex
{
    public class DecorationsGenerator : SizeDependentGenerator
    {
        /// <summary>
        /// Random.Range(0, 100) gives 0..99, and only values above 20 spawn, so 79 of 100 rolls
        /// place a decoration and 21 skip it.
        /// </summary>
        private const int ChanceForDecorationToNotSpawn = 20; 
        
        public DecorationsGenerator(RoomLayoutGeneratorData data) : base(data)
        {
            
        }

        public override void Generate(ElementData elementData)
        {
            // The base step runs before tileSize is read in GetCorrectDecorationElement.
            base.Generate(elementData);
            DecorationElement decoElement = GetCorrectDecorationElement(elementData);
            // When no matching decoration exists, decoElement is already null here and the tile is
            // recorded as empty, the same as a failed roll.
            decoElement = Random.Range(0, 100) > ChanceForDecorationToNotSpawn ? decoElement : null;
            
            if (decoElement != null)
            {
                // With Pools null the object is instantiated instead, but a non-null dictionary
                // without this prefab's ID throws KeyNotFoundException.
                Pool pool = Data.Pools?[decoElement.elementObject.GetInstanceID()];
                InstantiateDecoElement(decoElement, elementData.worldPosition, elementData.position, pool);
            }
            else
            {
                // An empty entry still marks the position as handled for this pass.
                Data.TempHistory.Add(new TileData(elementData.position, null));
            }
        }

        /// <summary>
        /// Skips the random roll, so it throws a NullReferenceException when no decoration matches.
        /// </summary>
        public override GameObject GetGenerationPrefab(ElementData elementData)
        {
            return GetCorrectDecorationElement(elementData).elementObject;
        }

        private DecorationElement GetCorrectDecorationElement(ElementData element)
        {
            var allDecorationElements = Data.GetAllDecorationElementsWithSize(tileSize);
            // List.Find returns default(TileData) when nothing is recorded at the position, and
            // that default counts as empty, so the type falls back to Floor.
            TileData tileUnder = Data.RoomHistory.Find(h => h.Position == element.position);
            DecorationType decoType = GetDecorationType(tileUnder);

            // Only non-background wall decorations must also face the same way as the wall beneath
            // them; all others match on type and tile name alone.
            return tileUnder.IsLayoutElement && decoType != DecorationType.Background
                ? allDecorationElements.Find(e => e.type == decoType && e.tile.name == element.name && e.direction == tileUnder.LayoutElement.wallElement.Perspective)
                : allDecorationElements.Find(e => e.type == decoType && e.tile.name == element.name);
        }

        private DecorationType GetDecorationType(TileData tileUnder)
        {
            // Tiles holding only a decoration, obstacle or required element also count as Floor
            // here.
            if (tileUnder.IsEmpty || !tileUnder.IsLayoutElement)
            {
                return DecorationType.Floor;
            }

            // A Point perspective marks a fill tile; a plain wall of that kind gets Background
            // decorations rather than Wall ones.
            bool isFillTile = tileUnder.LayoutElement.wallElement.Perspective == Direction.Point;

            if (tileUnder.LayoutElement.wallElement.WallType == WallType.Background)
            {
                return DecorationType.Background;
            }

            return GetLayoutDecorationType(tileUnder.LayoutElement.tile.name, isFillTile);

        }

        private DecorationType GetLayoutDecorationType(string tileUnderName, bool isFillTile)
        {
            DecorationType type = DecorationType.Background;
                
            // "_smallWall" must be tested before "Wall" because it contains "Wall"; for example
            // "x_smallWall" gives SmallWall, "x_Wall" gives Wall, and a fill "x_Wall" stays
            // Background.
            if (tileUnderName.Contains("_smallWall"))
            {
                type = DecorationType.SmallWall;
            }
            else if (tileUnderName.Contains("Wall"))
            {
                if (!isFillTile)
                {
                    type = DecorationType.Wall;
                }
            }
            else if (tileUnderName.Contains("_hole"))
            {
                type = DecorationType.Hole;
            }

            return type;
        }

        /// <summary>
        /// Sets the position again after spawning so that pooled and instantiated objects end at
        /// the same place. The entry is stored with the decoration and no layout element.
        /// </summary>
        private void InstantiateDecoElement(DecorationElement decoElement, Vector3 elementPos, Vector2Int pos, Pool pool)
        {
            Vector3 spawnPos = TilesHelper.GetSpawnPosition(decoElement, elementPos);
            GameObject elementObject = pool != null ? pool.Spawn(spawnPos) : Object.Instantiate(decoElement.elementObject);
            elementObject.transform.SetParent(Data.Containers.DecorationContainer);
            elementObject.transform.position = spawnPos;
            
            Data.TempHistory.Add(new TileData(pos, elementObject, null, decoElement));
        }
    }
}
