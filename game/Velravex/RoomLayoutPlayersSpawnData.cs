/*
 * Exposes the position of a scene spawn transform as a 2D point.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class RoomLayoutPlayersSpawnData 
    {
        [SerializeField]
        private Transform playersSpawnPoint;

        public Vector2 PlayersSpawnPosition => playersSpawnPoint.position;
    }
}
