using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Offset of following children from their root: its multiplier goes from startMultiplier to endMultiplier over
    /// changeDuration seconds.
    /// </summary>
    [Serializable]
    public class FollowingPositionOffsetData
    {
        [SerializeField] private float startMultiplier = 1f;
        [SerializeField] private float endMultiplier = 1f;
        [SerializeField] private float changeDuration = 1f;

        public float StartMultiplier => startMultiplier;
        public float EndMultiplier => endMultiplier;
        public float ChangeDuration => changeDuration;
    }
}
