using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Shared buff settings, such as the default area of effect per team; registers itself on the state settings entity.
    /// </summary>
    public class BuffsSettings : StateSettings
    {
        /// <summary>
        /// Area effect and layers used when a weapon with an area range has no own area buff.
        /// </summary>
        [SerializeField] private Dictionary<Team, BuffAoeSettings> baseAoeSettings;

        public IReadOnlyDictionary<Team, BuffAoeSettings> BaseAoeSettings => baseAoeSettings;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddBuffsSettings(this);
        }
    }
}
