using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A healing heart pickup: its view and how much it heals.
    /// </summary>
    [Serializable]
    public class HealingHeartSettings
    {
        [SerializeField] private GameObject viewPrefab;
        [SerializeField] private int healingAmount;

        public GameObject ViewPrefab => viewPrefab;
        public int HealingAmount => healingAmount;
    }
}
