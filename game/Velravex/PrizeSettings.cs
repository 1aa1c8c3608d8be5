using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of the prize of one room reward type; subclasses add reward-specific values.
    /// </summary>
    [Serializable]
    public class PrizeSettings
    {
        [SerializeField] private RewardPlacement rewardPlacement;
        [SerializeField] private GameObject prizeCreatorPrefab;

        public RewardPlacement RewardPlacement => rewardPlacement;

        /// <summary>
        /// The object the room's prize handler places: a machine, a counter or a container.
        /// </summary>
        public GameObject PrizeCreatorPrefab => prizeCreatorPrefab;
    }
}
