/*
 * Serializable daze tuning that PlayerFactory copies onto the player's Dazed components.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class PlayerDazeSettings
    {
        [SerializeField] private float dazeMaxDuration = 5f;
        /// <summary>
        /// The Range attributes keep both fractions between 0 and 1 in the inspector.
        /// </summary>
        [SerializeField, Range(0, 1)] private float dazeHpFractionAfterWakeUp = 0.5f;
        [SerializeField, Range(0, 1)] private float dazeTimerStartFraction = 0.5f;
        [SerializeField] private float dazeTimerStartOffset = 0.5f;
        [SerializeField] private float dazeHealSpeedup = 2f;
        [SerializeField] GameObject dazeAreaPrefab;

        public float DazeMaxDuration => dazeMaxDuration;
        public float DazeHpFractionAfterWakeUp => dazeHpFractionAfterWakeUp;
        /// <summary>
        /// Returns the complement of the serialized value: 0.5 stays 0.5, and 0.2 becomes 0.8.
        /// </summary>
        public float DazeTimerStartFraction => 1 - dazeTimerStartFraction;
        public float DazeHealSpeedup => dazeHealSpeedup;
        public GameObject DazeAreaPrefab => dazeAreaPrefab;
        public float DazeTimerStartOffset => dazeTimerStartOffset;
    }
}
