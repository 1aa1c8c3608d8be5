using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Prize of a healing room: the machine heals this fraction of every player's max health.
    /// </summary>
    [Serializable]
    public class HealingPrizeSettings : PrizeSettings
    {
        [SerializeField, Range(0f, 1f)] private float healPercent;

        public float HealPercent => healPercent;
    }
}
