/*
 * Builds a procedural room. It picks a random floor from the layout, makes sure the run-wide
 * object pools match the current biome's elements, and picks a floor graphic by map row. It then
 * starts an asynchronous layout generator, whose callback marks the room as generated. Right after
 * starting the generator, it records the layout on the room entity and adds spawning points and
 * the activation range from the selected floor. The pools live on the state context for the whole
 * run, inside a container that survives scene loads. They are rebuilt only when the biome's
 * element data changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sirenix.Utilities;
using UnityEngine;

namespace Velravex
{
    public class RegularRoomFactory
    {
        public void GenerateRoom(RoomLayout roomLayout, GameEntity roomEntity, bool isFinalRoom)
        {
            StateContext stateContext = Contexts.sharedInstance.state;

            ElementsGeneratorData data =
                stateContext.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings().BiomData
                    .ElementsGeneratorData;
            var floorLayout = roomLayout.floors.GetRandomElementFromList();
            DefinePools(data);

            Transform viewsRoot = Contexts.sharedInstance.game.viewsRoot.Value;
            ContainersGeneratorData containersData = stateContext.runRoomPools.RoomContainer.Containers;

            SpriteRenderer floorGraphicRenderer = GetCorrectFloorGraphic(data);

            RoomLayoutGeneratorData roomLayoutGeneratorData =
                new RoomLayoutGeneratorData(data, containersData, viewsRoot, roomLayout, floorLayout, floorGraphicRenderer,
                    isFinalRoom, stateContext.runRoomPools.Pools);
            RoomLayoutGenerator roomLayoutGenerator = new RoomLayoutGenerator(roomLayoutGeneratorData);
            // IsGenerated turns true only in this callback. The components below are added right
            // after generation starts, not inside the callback.
            roomLayoutGenerator.GenerateAsync(() =>
            {
                roomEntity.ReplaceRoom(roomEntity.room.Type, true);
            });

            roomEntity.AddRoomCurrentLayout(roomLayout, floorLayout, data.BackgroundColor);
            DecorateRoomEntity(roomEntity, roomLayoutGeneratorData);
        }

        private void DefinePools(ElementsGeneratorData elementsGeneratorData)
        {
            StateContext stateContext = Contexts.sharedInstance.state;

            // The first room of a run creates the container, kept across scene loads, with no
            // element data and an empty pool dictionary.
            if (!stateContext.hasRunRoomPools)
            {
                RoomContainer roomContainer =
                    UnityEngine.Object.Instantiate(stateContext.settingsEntity.roomLayoutsCatalog.Value
                        .RoomContainer);
                UnityEngine.Object.DontDestroyOnLoad(roomContainer.gameObject);
                stateContext.SetRunRoomPools(null, roomContainer,
                    new Dictionary<int, Pool>());
            }

            // Compares references. New element data, such as on the first call after setup, clears
            // every Pool and builds fresh ones, while the same data reuses the existing pools.
            if (stateContext.runRoomPools.UsedElementsData != elementsGeneratorData)
            {
                stateContext.runRoomPools.UsedElementsData = elementsGeneratorData;
                stateContext.runRoomPools.Pools.ForEach(x => x.Value.Clear());
                stateContext.runRoomPools.Pools.Clear();
                stateContext.runRoomPools.Pools =
                    CreatePools(elementsGeneratorData, stateContext.runRoomPools.RoomContainer.transform);
            }
        }

        private Dictionary<int, Pool> CreatePools(ElementsGeneratorData elementsGeneratorData, Transform parent)
        {
            Dictionary<int, Pool> pools = new Dictionary<int, Pool>();
            elementsGeneratorData.GetAllPoolableElements().ForEach(x => CreatePoolForElement(pools, x.elementObject, parent));
            return pools;
        }

        /// <summary>
        /// Pools are keyed by the prefab's instance ID, so elements that share a prefab share one
        /// pool. Duplicates are skipped, and each pool starts at size 0.
        /// </summary>
        private void CreatePoolForElement(Dictionary<int, Pool> pools, GameObject element, Transform parent)
        {
            int id = element.GetInstanceID();

            if (!pools.ContainsKey(id))
            {
                pools.Add(element.GetInstanceID(), new Pool(element, 0, parent));
            }
        }

        private void DecorateRoomEntity(GameEntity room, RoomLayoutGeneratorData data)
        {
            room.AddRoomEnemiesSpawningPoints(data.SelectedFloor.spawnPoints);
            room.AddRoomRewardSpawningPoints(data.SelectedFloor.rewardSpawnPoints);
            RoomLayoutActivationAreaData activationAreaData = new RoomLayoutActivationAreaData(
                data.SelectedFloor.activationArea.position,
                data.SelectedFloor.activationArea.radius);
            // The activation range comes from the generator's saved data, not from the floor's
            // activation area.
            room.AddRoomActivationRange(data.SavedData.ActivationRadius);
        }

        private SpriteRenderer GetCorrectFloorGraphic(ElementsGeneratorData elementsData)
        {
            StateContext stateContext = Contexts.sharedInstance.state;
            Dictionary<int, int> graphicIndices = stateContext.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings()
                .FloorGraphicIndexToUseUntilMapRow;
            int currentProgress = stateContext.runEntity.runCurrentMapNode.Value.Row;
            List<int> sortedRowIndices = graphicIndices.Keys.OrderBy(m => m).ToList();
            // Picks the smallest row key at or above the current row. For example, keys 3, 7 and
            // 12 with row 5 select key 7's graphic index. A row beyond the largest key makes First
            // throw.
            int graphicIndex = graphicIndices[sortedRowIndices.First(k => k >= currentProgress)];
            return elementsData.floorGraphics[graphicIndex];
        }
    }
}
