/*
 * Serializable health tuning. PlayerFactory reads the starting health, the max health and the
 * healing effect prefab, and both health values default to 5.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class PlayerHealthSettings
    {
        [SerializeField] private int startingHealth = 5;
        [SerializeField] private int maxHealth = 5;
        /// <summary>
        /// Kept between 0 and 1 by its Range attribute.
        /// </summary>
        [SerializeField, Range(0, 1)] private float hpFractionAfterResurrection = 0.5f;
        [SerializeField] private GameObject healingEffectPrefab;

        public int StartingHealth => startingHealth;
        public int MaxHealth => maxHealth;
        public float HpFractionAfterResurrection => hpFractionAfterResurrection;
        public GameObject HealingEffectPrefab => healingEffectPrefab;
    }
}
