/*
 * Base class for the reward providers of one item category. Its weight is the sum over all
 * gainable items of max level minus current level. The weight is computed on first read and then
 * cached.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex.Ui
{
    public abstract class RewardProvider<T> : IRewardsProvider
    {
        /// <summary>
        /// A value of -1 means the weight has not been computed yet. Once it is non-negative, the
        /// weight stays fixed for this instance, so a fresh provider is needed to see level
        /// changes.
        /// </summary>
        private int weight = -1;

        public int Weight
        {
            get
            {
                if (weight < 0)
                    weight = CalculateWeight();
                return weight;
            }
        }

        public abstract IEnumerable<UiRewardSelectorHandler> GetRewardSelectors();
        protected abstract List<ILevelableItem<T>> GetAllItemsToGain();
        protected abstract int GetItemMaxLevel(T itemType);
        protected abstract int GetItemCurrentLevel(T itemType);

        /// <summary>
        /// For example, two items at levels 1 and 3 with max 5 give (5-1)+(5-3)=6.
        /// </summary>
        private int CalculateWeight() => GetAllItemsToGain()
                .Sum(x =>
                {
                    var max = GetItemMaxLevel(x.ItemType);
                    var current = GetItemCurrentLevel(x.ItemType);
                    return max - current;
                });
    }
}
