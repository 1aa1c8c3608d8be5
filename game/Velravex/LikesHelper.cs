/*
 * Static like helpers working on the shared contexts. Room likes pass through the boost
 * multipliers only. Loot likes pass through the boost multipliers and then the enemy multipliers.
 * Both end up added to the unique like vault on the state context. CreateLikesChangeEffect spawns
 * a floating count view from the prefab in the general settings.
 */
using UnityEngine;

namespace Velravex
{
    public static class LikesHelper
    {
        public static GameEntity CreateLikesChangeEffect(int likesAmount, Vector2 position)
        {
            var likeChangedAmountView =
                Contexts.sharedInstance.state.settingsEntity.gameGeneralSettings.Value.LikesChangeAmountView;
            var targetEntity = Contexts.sharedInstance.game.CreateDummyView(likeChangedAmountView.gameObject, position);
            // The count is applied once the view exists, through the view-created callback.
            targetEntity.AddAnotherViewCreatedCallback(v => v.likeCollectView.Value.SetLikesCount(likesAmount));
            return targetEntity;
        }

        public static void AddRoomLikes(int amount)
        {
            AddLikes(ComputeForExtraBoostMultipliers(amount));
        }

        /// <summary>
        /// actualAmount reports the credited figure so that callers can display it.
        /// </summary>
        public static void AddLootLikes(int amount, out int actualAmount)
        {
            var boostAmount = ComputeForExtraBoostMultipliers(amount);
            actualAmount = ComputeForExtraEnemyMultipliers(boostAmount);
            AddLikes(actualAmount);
        }

        private static void AddLikes(int amount)
        {
            var stateContext = Contexts.sharedInstance.state;
            // The LikeVault unique must already exist on the state context.
            var targetLike = Contexts.sharedInstance.state.likeVault.Value + amount;

            stateContext.ReplaceLikeVault(targetLike);
        }

        private static int ComputeForExtraBoostMultipliers(int amount)
        {
            return ComputeWithMultipliers(amount, Contexts.sharedInstance.game.GetGroup(GameMatcher.BoostLikeMultiplier), e => e.boostLikeMultiplier.Value);
        }

        private static int ComputeForExtraEnemyMultipliers(int amount)
        {
            return ComputeWithMultipliers(amount, Contexts.sharedInstance.game.GetGroup(GameMatcher.EnemyLikeMultiplier), e => e.enemyLikeMultiplier.Value);
        }
        
        /// <summary>
        /// Each multiplier entity rounds up in turn, so the rounding compounds. For example, 10
        /// with factors 1.5 and 1.1 gives 15, then ceil(16.5) = 17. An empty group returns the
        /// amount unchanged.
        /// </summary>
        private static int ComputeWithMultipliers(int amount, Entitas.IGroup<GameEntity> likeMultipliers, System.Func<GameEntity, float> multiplierGet)
        {
            foreach (var likeMultiplier in likeMultipliers)
            {
                var multiplier = multiplierGet.Invoke(likeMultiplier);
                amount = Mathf.CeilToInt(multiplier * amount);
            }
            
            return amount;
        }
    }
}
