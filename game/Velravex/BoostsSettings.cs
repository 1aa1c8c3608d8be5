using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of every blessing boost by type; registers itself on the state settings entity.
    /// </summary>
    public class BoostsSettings : StateSettings
    {
        [SerializeField] private Dictionary<BoostType, BoostSettings> boosts;

        public IReadOnlyDictionary<BoostType, BoostSettings> Boosts => boosts;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddBoostSettings(this);
        }
    }
}
