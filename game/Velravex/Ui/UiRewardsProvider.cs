/*
 * Produces the reward choices for one round. Saved pending rewards are rebuilt and returned as
 * they are. Otherwise one category provider is picked at random, weighted by its remaining levels.
 * Its selectors are shuffled, two are taken, and any shortfall is padded with empty handlers.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiRewardsProvider
    {
        public List<UiRewardSelectorHandler> GetRewards()
        {
            var context = Contexts.sharedInstance.state;
            var pendingRewards = context.perkCoinsService.Value.PendingRewards;

            // Pending rewards take priority, so reopening the screen shows the same choices
            // instead of rolling new ones.
            if (pendingRewards != null && pendingRewards.Any())
            {
                return pendingRewards.Select(x => x.GetSelectorHandler()).ToList();
            }

            var rewardProvider = GetRewardProviderToUse();
            var rewards = rewardProvider == null
                ? new List<UiRewardSelectorHandler>()
                : rewardProvider
                    .GetRewardSelectors()
                        .OrderBy(_ => System.Guid.NewGuid())
                            .Take(2)
                                .ToList();

            FillUpWithEmpty(rewards);
            return rewards;
        }

        private void FillUpWithEmpty(List<UiRewardSelectorHandler> rewards)
        {
            // If one selector is available, one empty handler is added; if none, two are added.
            var emptyHandlerCount = 2 - rewards.Count;
            for (int i = 0; i < emptyHandlerCount; i++)
            {
                rewards.Add(new UiEmptySelectorHandler());
            }
        }

        private IRewardsProvider GetRewardProviderToUse()
        {
            var providers = new List<IRewardsProvider>
            {
                new WeaponRewardProvider(),
                new SpecialRewardProvider(),
                new PerkRewardProvider()
            };

            // Weighted pick. With weights 3, 0 and 5, the sum is 8: a roll of 0 to 2 picks
            // weapons, and 3 to 7 picks perks. A provider with zero weight is never chosen. When
            // the sum is 0, Unity returns 0, nothing matches, and null is returned.
            var weightSum = providers.Sum(x => x.Weight);
            var random = Random.Range(0, weightSum);
            foreach (var provider in providers)
            {
                if (random < provider.Weight)
                    return provider;

                random -= provider.Weight;
            }

            return null;
        }
    }
}
