/*
 * Serializable data for the health station special: the view prefab, the number of uses (default
 * 3) and the heal per use.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class SpecialHealthStationData
    {
        [SerializeField] private GameObject viewPrefab;
        [SerializeField] private int maxUses = 3;
        [SerializeField] private int healingAmount;

        public GameObject ViewPrefab => viewPrefab;
        public int MaxUses => maxUses;
        public int HealingAmount => healingAmount;
    }
}
