/*
 * Groups the scene transforms that the generators use as parents for spawned objects, one for each
 * kind of element.
 */
using System;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public struct ContainersGeneratorData
    {
        /// <summary>
        /// Set in the inspector or through the constructor, and exposed only through the read-only
        /// properties below.
        /// </summary>
        [SerializeField] private Transform backgroundContainer;
        [SerializeField] private Transform wallsContainer;
        [SerializeField] private Transform decorationContainer;
        [SerializeField] private Transform floorContainer;
        [SerializeField] private Transform obstaclesContainer;
        [SerializeField] private Transform holesContainer;

        /// <summary>
        /// Decorations are parented under DecorationContainer, obstacles under ObstaclesContainer
        /// and required elements under WallsContainer. Background tiles use the separate
        /// non-poolable container in RoomLayoutGeneratorData instead.
        /// </summary>
        public Transform BackgroundContainer => backgroundContainer;
        public Transform WallsContainer => wallsContainer;
        public Transform DecorationContainer => decorationContainer;
        public Transform FloorContainer => floorContainer;
        public Transform ObstaclesContainer => obstaclesContainer;
        public Transform HolesContainer => holesContainer;

        /// <summary>
        /// Assignment order differs from parameter order, but each field is matched by name, so the
        /// arguments map one to one.
        /// </summary>
        public ContainersGeneratorData(Transform backgroundContainer, Transform wallsContainer, Transform decorationContainer, Transform floorContainer, Transform obstaclesContainer, Transform holesContainer)
        {
            this.backgroundContainer = backgroundContainer;
            this.decorationContainer = decorationContainer;
            this.wallsContainer = wallsContainer;
            this.floorContainer = floorContainer;
            this.obstaclesContainer = obstaclesContainer;
            this.holesContainer = holesContainer;
        }
    }
}
