/*
 * Adds fame to the current run's total on the state run entity. Room fame is scaled by boost
 * multipliers only. Loot fame is scaled by boost multipliers, then by enemy multipliers, and the
 * final amount is reported back to the caller. A run with no fame component yet counts as zero.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    public static class FameHelper
    {
        private static StateContext StateContext => Contexts.sharedInstance.state;
        /// <summary>
        /// Reads zero when the run entity has no fame component, so the first addition creates it
        /// through Replace.
        /// </summary>
        private static int CurrentFame => StateContext.runEntity.hasRunFame ? Contexts.sharedInstance.state.runEntity.runFame.Value : 0;

        public static void AddRoomFame(int fameReward)
        {
            AddFame(ComputeForExtraBoostMultipliers(fameReward));
        }

        public static void AddLootFame(int fameReward, out int actualFameReward)
        {
            int fameAmount = ComputeForExtraBoostMultipliers(fameReward);
            actualFameReward = ComputeForExtraEnemyMultipliers(fameAmount);
            AddFame(actualFameReward);
        }

        private static void AddFame(int fameReward)
        {
            StateContext.runEntity.ReplaceRunFame(CurrentFame + fameReward);
        }

        private static int ComputeForExtraBoostMultipliers(int amount)
        {
            return ComputeWithMultipliers(amount, Contexts.sharedInstance.game.GetGroup(GameMatcher.BoostFameMultiplier), e => e.boostFameMultiplier.Value);
        }

        private static int ComputeForExtraEnemyMultipliers(int amount)
        {
            return ComputeWithMultipliers(amount, Contexts.sharedInstance.game.GetGroup(GameMatcher.EnemyFameMultiplier), e => e.enemyFameMultiplier.Value);
        }

        private static int ComputeWithMultipliers(int amount, IGroup<GameEntity> fameMultipliers, System.Func<GameEntity, float> multiplierGet)
        {
            foreach (var e in fameMultipliers)
            {
                // Each multiplier is applied in turn and rounded up. For example, 10 with
                // multipliers 1.25 and 1.1 becomes 13, then 15.
                amount = Mathf.CeilToInt(multiplierGet(e) * amount);
            }

            return amount;
        }
    }
}
