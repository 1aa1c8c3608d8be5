/*
 * Bundles everything a generation pass needs: element assets, parent containers, optional pools,
 * the selected floor, and a cloned layout that includes that floor's elements. It also holds the
 * shared history state. RoomHistory holds tiles from earlier passes that generators query, and
 * TempHistory collects tiles spawned in the current pass. UpdateChangingGenerationData starts a
 * new pass by clearing TempHistory and swapping in a new history list. Because this is a struct,
 * copies share both collections by reference, but a history list swapped on one copy is seen only
 * by that copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public struct RoomLayoutGeneratorData
    {
        public ContainersGeneratorData Containers => containers;
        public Transform NonPoolableContainer { get; }
        public ElementsGeneratorData ElementsData => elementsData;
        public RoomLayout SavedData => savedData;
        public RoomLayoutFloor SelectedFloor => selectedFloor;
        public List<TileData> RoomHistory => roomHistory;
        public SpriteRenderer FloorGraphic => floorGraphic;
        /// <summary>
        /// Null means no pooling; the decoration and obstacle generators then instantiate every
        /// object.
        /// </summary>
        public Dictionary<int, Pool> Pools { get; }
        public bool IsFinalRoom { get; }

        /// <summary>
        /// TileData is a struct with default value equality, so two entries with identical fields
        /// are stored only once.
        /// </summary>
        internal HashSet<TileData> TempHistory;

        private ContainersGeneratorData containers;
        private ElementsGeneratorData elementsData;
        private SpriteRenderer floorGraphic;
        private RoomLayout savedData;
        private RoomLayoutFloor selectedFloor;
        private List<TileData> roomHistory;

        public RoomLayoutGeneratorData(ElementsGeneratorData elementsData, ContainersGeneratorData containers,
            Transform nonPoolableContainer,
            RoomLayout savedData, RoomLayoutFloor floor, SpriteRenderer floorGraphic, bool isFinalRoom = false, Dictionary<int, Pool> pools = null)
        {
            this.floorGraphic = floorGraphic;
            this.containers = containers;
            this.elementsData = elementsData;
            // The layout is cloned before the floor's elements are appended, so the shared asset's
            // list does not grow with every room built.
            this.savedData = savedData.Clone();
            TempHistory = new HashSet<TileData>();
            roomHistory = new List<TileData>();
            NonPoolableContainer = nonPoolableContainer;
            IsFinalRoom = isFinalRoom;
            Pools = pools;
            this.savedData.elements.AddRange(floor.elements);
            selectedFloor = floor;
        }

        /// <summary>
        /// Clears TempHistory before the history list is replaced, so the next pass starts with an
        /// empty set.
        /// </summary>
        public void UpdateChangingGenerationData(List<TileData> roomHistory)
        {
            TempHistory.Clear();
            this.roomHistory = roomHistory;
        }

        public RequiredElement GetRequiredElementByName(string name)
        {
            // Matches by substring and returns the first hit, or null when none matches.
            return elementsData.requiredElements.FirstOrDefault(e => e.tile.name.Contains(name)); 
        }
        
        public List<DecorationElement> GetAllDecorationElementsWithSize(Vector2Int size)
        {
            // Sizes must match exactly; FindAll returns a new list, which is empty when none
            // match.
            return elementsData.decoElements.FindAll(e => e.tileSize == size);
        }
        
        public List<ObstacleElement> GetAllObstaclesElementsWithSize(Vector2Int size)
        {
            return elementsData.obstacleElements.FindAll(e => e.tileSize == size);
        }
    }
}
