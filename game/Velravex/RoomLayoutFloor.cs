/*
 * Floor variant of a room, with its own elements, spawn points, reward points and saws.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    public class RoomLayoutFloor : SerializedScriptableObject
    {
        public int layers;
        /// <summary>
        /// The activation area is the only point here created with a radius.
        /// </summary>
        public Point activationArea = new Point(true);
        public List<Point> rewardSpawnPoints;
        public List<Point> spawnPoints;
        public List<ElementData> elements;
        public List<SawData> saws;
    }
}
