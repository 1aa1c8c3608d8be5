/*
 * Two reward contracts: saved reward data that yields a selector handler, and a weighted provider
 * that yields a sequence of selector handlers.
 */
using System.Collections.Generic;

namespace Velravex.Ui {
    public interface IRewardSaveData {
        UiRewardSelectorHandler GetSelectorHandler();
    }

    public interface IRewardsProvider {
        /// <summary>
        /// Weight comes with the provider, next to the selectors it supplies.
        /// </summary>
        int Weight { get; }
        IEnumerable<UiRewardSelectorHandler> GetRewardSelectors();
    }
}
