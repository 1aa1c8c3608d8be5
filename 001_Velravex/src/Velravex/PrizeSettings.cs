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

        public RewardPlacement RewardPlacement => rewardPlacement;
    }
}
