using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Level settings for the health station special. Their main parameter is the number of uses.
    /// </summary>
    public class SpecialHealthStationSettings : SpecialLevelSettings
    {
        [SerializeField] private SpecialHealthStationData healthStationData;
        public SpecialHealthStationData HealthStationData => healthStationData;

        public override decimal MainParameter => (decimal)healthStationData.MaxUses;
    }
}
