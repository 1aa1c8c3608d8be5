/*
 * Maps each PerkType to its PerkSettings. When registered, the catalog is stored on the state
 * settings entity through PerksCatalogComponent, where PerksHelper and PerksService read it.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    [State]
    public sealed class PerksCatalogComponent : IComponent
    {
        public PerksCatalog Value;
    }

    public class PerksCatalog : StateSettings
    {
        [SerializeField] private Dictionary<PerkType, PerkSettings> perks;
        public IReadOnlyDictionary<PerkType, PerkSettings> Perks => perks;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddPerksCatalog(this);
        }
    }

    public static class PerksCatalogExtensions
    {
        /// <summary>
        /// For a type that is not in the dictionary, this logs an error and returns null instead of
        /// throwing as the indexer would.
        /// </summary>
        public static PerkSettings GetSettingsByType(this PerksCatalog catalog, PerkType type)
        {
            var dict = catalog.Perks;
            if (!dict.ContainsKey(type))
            {
                Debug.LogError($"Perk of type {type} was not added to dictionary!");
                return null;
            }

            return dict[type];
        }
    }
}
