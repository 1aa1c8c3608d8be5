/*
 * Spawns obstacles. It narrows the obstacles with this generator's tileSize to those whose type
 * name occurs in the element name, then picks the exact tile-name match. The object is pooled or
 * instantiated, parented under the obstacles container and recorded in TempHistory as an obstacle
 * tile.
 */
using UnityEngine;

namespace Velravex
{
    public class ObstaclesGenerator : SizeDependentGenerator
    {
        public ObstaclesGenerator(RoomLayoutGeneratorData data) : base(data)
        {
            
        }

        public override void Generate(ElementData elementData)
        {
            base.Generate(elementData);
            // When no entry matches, Find returns null and the next line throws. As with
            // decorations, a non-null Pools without this prefab's ID throws KeyNotFoundException.
            ObstacleElement obstacleElement = Data.GetAllObstaclesElementsWithSize(tileSize).FindAll(o => elementData.name.Contains(o.type.ToString())).Find(o => o.tile.name == elementData.name);
            Pool pool = Data.Pools?[obstacleElement.elementObject.GetInstanceID()];
            InstantiateObstacleElement(obstacleElement, elementData.worldPosition, elementData.position, pool);
        }

        public override GameObject GetGenerationPrefab(ElementData elementData)
        {
            return Data.GetAllObstaclesElementsWithSize(tileSize).FindAll(o => elementData.name.Contains(o.type.ToString())).Find(o => o.tile.name == elementData.name).elementObject;
        }

        private void InstantiateObstacleElement(ObstacleElement obsElement, Vector3 elementPos, Vector2Int pos, Pool pool)
        {
            Vector3 spawnPos = TilesHelper.GetSpawnPosition(obsElement, elementPos);
            GameObject elementObject = pool != null ? pool.Spawn(spawnPos) : Object.Instantiate(obsElement.elementObject);
            
            elementObject.transform.SetParent(Data.Containers.ObstaclesContainer);
            elementObject.transform.position = spawnPos;
            
            // The element is passed in the obstacle slot, so only IsObstacle is true for this
            // entry.
            Data.TempHistory.Add(new TileData(pos, elementObject, null, null, null, obsElement));
        }
    }
}
