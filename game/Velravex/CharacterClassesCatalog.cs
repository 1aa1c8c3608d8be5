using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Maps each character class to its settings; registers itself on the state settings entity.
    /// </summary>
    public class CharacterClassesCatalog : StateSettings
    {
        [SerializeField] private Dictionary<CharacterClassType, CharacterClassSettings> catalog;

        public IReadOnlyDictionary<CharacterClassType, CharacterClassSettings> Catalog => catalog;

        /// <summary>
        /// Logs an error and returns null for a class missing from the catalog.
        /// </summary>
        public CharacterClassSettings GetCharacterClassByType(CharacterClassType type)
        {
            if (catalog.TryGetValue(type, out var settings))
            {
                return settings;
            }

            Debug.LogError($"No settings in catalog for character class: {type}");
            return null;
        }

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddCharacterClassesCatalog(this);
        }
    }
}
