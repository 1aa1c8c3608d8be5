/*
 * Spawns layout tiles (walls, holes and small walls). Each element name picks a list by its second
 * underscore-separated segment, then the entry whose tile name equals the full name. That entry's
 * prefab is instantiated under the non-poolable container at the element's world position, and the
 * new object is recorded in TempHistory.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public class BackgroundGenerator
        : BaseGenerator
    {
        /// <summary>
        /// Keys must equal the second segment of an element name, so a name such as "a_hole" is
        /// looked up in holeElements.
        /// </summary>
        private Dictionary<string, List<LayoutElement>> nameToPrefabList;

        public BackgroundGenerator(RoomLayoutGeneratorData data) : base(data)
        {
            nameToPrefabList = new Dictionary<string, List<LayoutElement>>
            {
                {"wall", data.ElementsData.layoutElements},
                {"hole", data.ElementsData.holeElements},
                {"smallWall", data.ElementsData.smallWallElements}
            };
        }

        public override void Generate(ElementData elementData)
        {
            LayoutElement element = GetLevelElementByName(elementData.name);
            GameObject tileObject = Object.Instantiate(element.elementObject, Data.NonPoolableContainer);
            Vector3 position = elementData.worldPosition;
            // Keeps the prefab's own z, so the layer depth set on the prefab survives placement;
            // only x and y come from the layout.
            position.z = tileObject.transform.position.z; 
            tileObject.transform.position = position;
            Data.TempHistory.Add(new TileData(elementData.position, tileObject, element));
        }

        public override GameObject GetGenerationPrefab(ElementData elementData)
        {
            return GetLevelElementByName(elementData.name).elementObject;
        }

        private LayoutElement GetLevelElementByName(string tileName)
        {
            // A name without an underscore throws IndexOutOfRangeException, and an unknown segment
            // throws KeyNotFoundException. If no tile name matches, the result is null and callers
            // fail when they read elementObject.
            return nameToPrefabList[tileName.Split('_')[1]].FirstOrDefault(e => e.tile.name.Equals(tileName));
        }
    }
}
