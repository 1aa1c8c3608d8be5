using System.Collections.Generic;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Timings and extra rooms shared by every room; registers itself on the state settings entity.
    /// </summary>
    public class RoomsSettings : StateSettings
    {
        [SerializeField] private float roomCompletedEffectDelay;
        [SerializeField] private float roomFailedUiDelay;
        [SerializeField, Range(0f, 1f)] private float probabilityForSkippingSpawning;
        [OdinSerialize] private Dictionary<UnlockableRoomType, IRoomSettings> unlockableRooms;

        public float RoomCompletedEffectDelay => roomCompletedEffectDelay;
        public float RoomFailedUiDelay => roomFailedUiDelay;

        /// <summary>
        /// Chance, from 0 to 1, that a room starts without spawning enemies.
        /// </summary>
        public float ProbabilityForSkippingSpawning => probabilityForSkippingSpawning;

        /// <summary>
        /// Rooms added to the map pool when a sponsor bonus unlocks them.
        /// </summary>
        public IReadOnlyDictionary<UnlockableRoomType, IRoomSettings> UnlockableRooms => unlockableRooms;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddRoomsSettings(this);
        }
    }
}
