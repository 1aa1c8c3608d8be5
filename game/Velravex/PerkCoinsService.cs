using System.Collections.Generic;
using Velravex.Ui;

namespace Velravex
{
    /// <summary>
    /// Perk coins are spent at the perks stand, one coin per level-up. The amount lives in
    /// state.perkCoinsVault; it and the offers shown but not yet taken (PendingRewards) are saved
    /// on every change, so leaving the stand keeps the same offers.
    /// </summary>
    public class PerkCoinsService
    {
        private const string AMOUNT_SAVE_KEY = "perk_coins";
        private const string PENDING_REWARDS_SAVE_KEY = "perk_coins_pending_rewards";

        private readonly StateContext stateContext;
        private readonly IStorage storage;

        public int CurrentAmount => stateContext.perkCoinsVault.Value;
        public bool HasCoinsToSpend => CurrentAmount >= 1;
        public List<IRewardSaveData> PendingRewards { get; private set; }

        public PerkCoinsService(Contexts contexts)
        {
            stateContext = contexts.state;
            storage = stateContext.storage.Value;
            stateContext.ReplacePerkCoinsVault(storage.Load(AMOUNT_SAVE_KEY, 0));
            PendingRewards = storage.Load<List<IRewardSaveData>>(PENDING_REWARDS_SAVE_KEY, null);
        }

        public void Add(int amount) => SetAmount(CurrentAmount + amount);

        /// <summary>
        /// The amount never goes below zero.
        /// </summary>
        public void Remove(int amount) => SetAmount(System.Math.Max(0, CurrentAmount - amount));

        public void UpdatePendingRewards(List<IRewardSaveData> rewards)
        {
            PendingRewards = rewards;
            storage.Save(PENDING_REWARDS_SAVE_KEY, PendingRewards);
        }

        public void ResetPendingRewards()
        {
            PendingRewards = null;
            storage.Save<List<IRewardSaveData>>(PENDING_REWARDS_SAVE_KEY, null);
        }

        private void SetAmount(int amount)
        {
            stateContext.ReplacePerkCoinsVault(amount);
            storage.Save(AMOUNT_SAVE_KEY, amount);
        }
    }
}
