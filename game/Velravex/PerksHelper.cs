/*
 * Static entry points for perk entities. They read the perk catalog and PerksService from the
 * shared state context, create perk entities for an owner id, and answer queries over an owner's
 * perks. A perk is an entity with Perk and Owner components, plus a buff built from its current
 * level's settings and flagged with the perk's id. Owner queries skip entities flagged destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
    public static class PerksHelper
    {
        public static PerksCatalog Catalog => Contexts.sharedInstance.state.settingsEntity.perksCatalog.Value;

        public static PerksService PerksService => Contexts.sharedInstance.state.perksService.Value;

        /// <summary>
        /// The level comes from PerksService and is 0 when the perk was never levelled. It indexes
        /// Levels directly, so it must be below that perk's LevelsCount. The perk entity is flagged
        /// to be destroyed with its owner.
        /// </summary>
        public static GameEntity CreatePerk(PerkType type, int ownerId)
        {
            var level = GetPerkLevel(type);
            var catalog = Catalog.GetSettingsByType(type);

            var entity = Contexts.sharedInstance.game.CreateEntity();
            entity.AddPerk(type);
            entity.AddOwner(ownerId);
            entity.isDestroyOnOwnerDestroyed = true;

            Contexts.sharedInstance.game.buffFactory.Value.CreateBuff(catalog.Levels[level].BuffSettings, ownerId)
                .AddPerkBuffFlag(entity.id.value);
            return entity;
        }

        public static List<PerkType> GetAllPerksByTypeForOwner(int ownerId)
        {
            var perks = GetAllPerksForOwner(ownerId);
            return perks.Select(e => e.perk.Value).ToList();
        }

        /// <summary>
        /// Returns true only when the owner has no live perk of this type, so asking for a second
        /// copy returns false.
        /// </summary>
        public static bool CanAddPerkForOwner(PerkType perkType, int ownerId)
        {
            var perksIds = GetAllPerksByTypeForOwner(ownerId);
            return !perksIds.Contains(perkType);
        }

        public static void CreateAllPerksForOwner(int ownerId, List<PerkType> perks, bool destroyExisting)
        {
            // Existing perks are only flagged destroyed, but GetAllPerksForOwner skips them at
            // once, so afterwards only the newly created set is visible.
            if (destroyExisting)
            {
                foreach (var existingPerk in GetAllPerksForOwner(ownerId))
                {
                    existingPerk.isDestroyed = true;
                }
            }

            foreach (var perkType in perks)
            {
                CreatePerk(perkType, ownerId);
            }
        }

        public static List<GameEntity> GetAllPerksForOwner(int ownerId)
        {
            return Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.Perk)
                    .NoneOf(GameMatcher.Destroyed))
                .GetEntities()
                .Where(e => e.owner.OwnerId == ownerId)
                .ToList();
        }

        public static Sprite GetPerkIcon(PerkType type)
            => Catalog.GetSettingsByType(type).Icon;

        public static string GetPerkName(PerkType type)
            => Catalog.GetSettingsByType(type).Name;

        public static string GetPerkDescription(PerkType perkType)
            => Catalog.GetSettingsByType(perkType).PerkDescription;

        /// <summary>
        /// Uses the catalog indexer, which throws for an unregistered type. The level's
        /// MainParameter, wrapped in a yellow color tag, fills placeholder {0} of the level
        /// description.
        /// </summary>
        public static string GetPerkLevelDescription(PerkType perkType)
        {
            int level = GetPerkLevel(perkType);

            PerkSettings settings = Catalog.Perks[perkType];
            PerkLevelSettings levelSettings = settings.Levels[level];

            return string.Format(settings.PerkLevelDescription,
                $"<color=\"yellow\">{levelSettings.BuffSettings.MainParameter}</color>");
        }

        private static int GetPerkLevel(PerkType perkType)
        {
            if (!PerksService.CurrentLevels.ContainsKey(perkType))
                return 0;
            return PerksService.CurrentLevels[perkType];
        }
    }
}
