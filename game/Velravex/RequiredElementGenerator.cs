/*
 * Spawns required elements. The element is found by the second underscore-separated segment of its
 * name. Layout tiles named exactly "Wall" at the element's cell or its direct left and right
 * neighbours are destroyed first. Then the final-room object or the normal object is spawned from
 * a matching pool or instantiated, parented under the walls container and recorded in TempHistory.
 */
using System;
using UnityEngine;

namespace Velravex
{
    public class RequiredElementGenerator : BaseGenerator
    {
        public RequiredElementGenerator(RoomLayoutGeneratorData data) : base(data)
        {
            
        }

        public override void Generate(ElementData elementData)
        {
            // For a name "a_b", "b" is searched for inside the required elements' tile names, and
            // the first one containing it wins.
            RequiredElement element = GetCorrectElement(elementData.name.Split('_')[1]);
            
            // Destroys only the spawned objects; their entries stay in RoomHistory.
            Data.RoomHistory.FindAll(h => IsTileUnderGraphic(elementData, h) && h.IsLayoutElement)
                .ForEach(t =>
                {
                    if (t.LayoutElement.tile.name == "Wall")
                    {
                        UnityEngine.Object.DestroyImmediate(t.SpawnedElement);
                    }
                });

            // The pool is chosen by the instance ID of the object actually spawned, so a
            // final-room replacement needs its own pool entry.
            var elementObject = GetElementObject(element, Data.IsFinalRoom); 
            
            // Unlike the other generators, a missing pool key falls back to instantiation instead
            // of throwing.
            Pool pool = Data.Pools != null && Data.Pools.ContainsKey(elementObject.GetInstanceID()) ? Data.Pools[elementObject.GetInstanceID()] : null;
            Vector3 spawnPos = TilesHelper.GetSpawnPosition(element, elementData.worldPosition);
            GameObject tileObject = pool != null ? pool.Spawn(spawnPos) : UnityEngine.Object.Instantiate(elementObject, spawnPos, Quaternion.identity);
            
            // SetParent keeps the world position by default, so the spawn position set above is
            // preserved.
            tileObject.transform.SetParent(Data.Containers.WallsContainer);

            Data.TempHistory.Add(new TileData(elementData.position, tileObject, null, null, element));
        }

        public override GameObject GetGenerationPrefab(ElementData elementData)
        {
            return GetCorrectElement(elementData.name.Split('_')[1]).elementObject;
        }

        private GameObject GetElementObject(RequiredElement requiredElement, bool finalRoom)
        {
            if (finalRoom && requiredElement.OverrideForFinalRoom)
            {
                return requiredElement.FinalRoomObject;
            }

            return requiredElement.elementObject;
        }

        private RequiredElement GetCorrectElement(string name)
        {
            return Data.GetRequiredElementByName(name);
        }

        /// <summary>
        /// For an element at (4, 2) this matches tiles at (3, 2), (4, 2) and (5, 2): a three-tile
        /// horizontal span.
        /// </summary>
        private bool IsTileUnderGraphic(ElementData elementData, TileData tile)
        {
            return tile.Position == elementData.position || tile.Position.x == elementData.position.x + 1 && tile.Position.y == elementData.position.y || tile.Position.x == elementData.position.x - 1 && tile.Position.y == elementData.position.y;
        }
    }
}
