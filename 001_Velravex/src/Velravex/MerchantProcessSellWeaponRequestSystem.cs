using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Buys a player's weapon at the merchant: with the better sell price bonus unlocked the player gets the
    /// weapon's price times the bonus in likes, and the merchant records the weapon it bought.
    /// </summary>
    public sealed class MerchantProcessSellWeaponRequestSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> merchantsGroup;

        public MerchantProcessSellWeaponRequestSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
            merchantsGroup = contexts.game.GetGroup(GameMatcher.Merchant);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
            context.CreateCollector(GameMatcher.SellWeaponRequest.Added());

        protected override bool Filter(GameEntity entity) => entity.hasSellWeaponRequest;

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var request in entities)
            {
                request.isDestroyed = true;

                var sell = request.sellWeaponRequest;
                if (sell.weaponShopElement == null
                    || !stateContext.sponsorsService.Value.TryGetBonusIfUnlocked(SponsorBonusType.BETTER_SELL_PRICE, out var bonus))
                {
                    continue;
                }

                // For example price 10 with the bonus parameter 0.5 sells for 5.
                var sellPrice = Mathf.CeilToInt(MerchantHelper.GetItemCost(sell.weaponShopElement) * bonus.ParameterA);
                LikesHelper.AddRoomLikes(sellPrice);
                LikesHelper.CreateLikesChangeEffect(sellPrice, sell.merchantPosition);

                var achievements = stateContext.achievementsService.Value;
                achievements.UpdateAchievementProgress(AchievementType.SELL_WEAPON, 1);
                achievements.UpdateAchievementProgress(AchievementType.SELL_N_WEAPONS, 1);

                foreach (var merchant in merchantsGroup.GetEntities())
                {
                    merchant.ReplaceWeaponBought(sell.settings);
                }
            }
        }
    }
}
