/*
 * Asset holding every element list the room generators draw from, along with the wall neighbour
 * maps, floor graphics, the saw prefab and the background color.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class ElementsGeneratorData : SerializedScriptableObject
    {
        [SerializeField]
        private Color backgroundColor;
        
        public Color BackgroundColor => backgroundColor;

        public NeighborsToWallMaps neighborsMaps;
        public List<SpriteRenderer> floorGraphics;
        public List<LayoutElement> layoutElements;
        public List<DecorationElement> decoElements;
        
        /// <summary>
        /// The field is hidden from Unity's serializer and saved by Odin instead.
        /// </summary>
        [OdinSerialize]
        [NonSerialized]
        public List<RequiredElement> requiredElements;
        
        public List<LayoutElement> holeElements;
        public List<LayoutElement> smallWallElements;
        public List<ObstacleElement> obstacleElements;

        public SawSetupReference sawPrefab;
        
        /// <summary>
        /// Concatenates the decoration, hole, layout, obstacle, required and small-wall lists in
        /// that order, as base Element. Floor graphics and the saw prefab are not included, and a
        /// null list makes Concat throw.
        /// </summary>
        public List<Element> GetAllPoolableElements()
        {
            return decoElements.Cast<Element>()
                .Concat(holeElements)
                .Concat(layoutElements)
                .Concat(obstacleElements)
                .Concat(requiredElements)
                .Concat(smallWallElements).ToList();
        }
    }
}
