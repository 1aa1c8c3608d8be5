using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of one counter in a counter room. Multiplier is changed at run time by sponsor
    /// bonuses; 1 leaves the counter unchanged.
    /// </summary>
    [Serializable]
    public class CounterSettings
    {
        [SerializeField] private float seconds;
        [SerializeField] private int minReward;
        [SerializeField] private int maxReward;

        [NonSerialized] private float multiplier = 1f;

        public float Multiplier
        {
            get => multiplier;
            set => multiplier = value;
        }

        /// <summary>
        /// How long the reward takes to fall from MaxReward to MinReward once the waves start.
        /// </summary>
        public float Seconds => seconds;

        public int MinReward => minReward;

        public int MaxReward => maxReward;
    }
}
