using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Maps each special type to its settings and registers itself on the state entity.
    /// </summary>
    public class SpecialsCatalog : StateSettings
    {
        [SerializeField] private Dictionary<SpecialType, SpecialBaseSettings> specials;
        public IReadOnlyDictionary<SpecialType, SpecialBaseSettings> Specials => specials;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddSpecialsCatalog(this);
        }
    }
}
