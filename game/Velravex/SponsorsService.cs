using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// Keeps the bought tier of each sponsor (state.sponsorsTiers, saved on every change). Tiers
    /// are cumulative: a sponsor at tier 2 gives the bonuses of tiers 0, 1 and 2; a sponsor with no
    /// entry has tier -1 and gives nothing. Buying a tier spends its cost in trophies and dropping
    /// tiers gives their cost back.
    /// </summary>
    public class SponsorsService
    {
        private const string SAVE_KEY = "sponsors_tiers";

        private readonly StateContext stateContext;
        private readonly IStorage storage;
        private readonly SponsorsCatalog sponsorsCatalog;
        private readonly Dictionary<SponsorType, int> tiers;

        private TrophiesService TrophiesService => stateContext.trophiesService.Value;

        public SponsorsService(Contexts contexts)
        {
            stateContext = contexts.state;
            storage = stateContext.storage.Value;
            sponsorsCatalog = stateContext.settingsEntity.sponsorsCatalog.Value;
            tiers = storage.Load(SAVE_KEY, new Dictionary<SponsorType, int>());
            stateContext.ReplaceSponsorsTiers(tiers);
        }

        /// <summary>
        /// Buys the next tier of the sponsor when one exists and enough trophies are left.
        /// </summary>
        public void IncreaseTier(SponsorType sponsorType)
        {
            var nextTier = GetTier(sponsorType) + 1;
            var sponsorTiers = sponsorsCatalog.Sponsors[sponsorType].Tiers;
            if (nextTier >= sponsorTiers.Count || sponsorTiers[nextTier].Settings.IsContentLocked)
            {
                return;
            }

            if (!TrophiesService.TrySpend(sponsorTiers[nextTier].BonusCost))
            {
                return;
            }

            SetTier(sponsorType, nextTier);
        }

        /// <summary>
        /// Lowers the sponsor to newTier (-1 drops every tier) and refunds each dropped tier.
        /// </summary>
        public void DropTiers(SponsorType sponsorType, int newTier)
        {
            var currentTier = GetTier(sponsorType);
            if (newTier >= currentTier)
            {
                return;
            }

            if (newTier < -1)
            {
                newTier = -1;
            }

            var sponsorTiers = sponsorsCatalog.Sponsors[sponsorType].Tiers;
            var refund = 0;
            for (var tier = newTier + 1; tier <= currentTier; tier++)
            {
                refund += sponsorTiers[tier].BonusCost;
            }

            SetTier(sponsorType, newTier);
            TrophiesService.Add(refund);
        }

        public bool IsSponsorBonusActive(SponsorBonusType bonusType) => TryGetBonusIfUnlocked(bonusType, out _);

        /// <summary>
        /// Finds the bonus among the bought tiers of all sponsors.
        /// </summary>
        public bool TryGetBonusIfUnlocked(SponsorBonusType bonusType, out SponsorBonusSettings bonusSettings)
        {
            foreach (var sponsor in sponsorsCatalog.Sponsors.Values)
            {
                var sponsorTier = GetTier(sponsor.SponsorType);
                for (var tier = 0; tier <= sponsorTier && tier < sponsor.Tiers.Count; tier++)
                {
                    var settings = sponsor.Tiers[tier].Settings;
                    if (settings.BonusType == bonusType && !settings.IsContentLocked)
                    {
                        bonusSettings = settings;
                        return true;
                    }
                }
            }

            bonusSettings = null;
            return false;
        }

        private int GetTier(SponsorType sponsorType) => tiers.TryGetValue(sponsorType, out var tier) ? tier : -1;

        private void SetTier(SponsorType sponsorType, int tier)
        {
            if (tier < 0)
            {
                tiers.Remove(sponsorType);
            }
            else
            {
                tiers[sponsorType] = tier;
            }

            storage.Save(SAVE_KEY, tiers);
            stateContext.ReplaceSponsorsTiers(tiers);
        }
    }
}
