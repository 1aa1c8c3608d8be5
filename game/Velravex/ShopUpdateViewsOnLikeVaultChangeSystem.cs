/*
 * Whenever the like vault value is added on the state context, reprices every entity with a shop
 * stand view and marks each price as affordable or not against the new balance.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class ShopUpdateViewsOnLikeVaultChangeSystem : ReactiveSystem<StateEntity>
    {
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> shopViews;

        public ShopUpdateViewsOnLikeVaultChangeSystem(Contexts contexts) : base(contexts.state)
        {
            stateContext = contexts.state;
            shopViews = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ShopStandView));
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.LikeVault.Added());
        }

        protected override bool Filter(StateEntity entity)
        {
            return true;
        }

        protected override void Execute(List<StateEntity> entities)
        {
            var availableMoney = stateContext.likeVault.Value;
            foreach (var entity in shopViews)
            {
                // Reuses the cost already stored on the entity instead of recomputing it, so only
                // the affordability flag changes here.
                var cost = entity.likeCost.Value;
                entity.shopStandView.Value.SetPrice(cost, availableMoney >= cost);
            }
        }
    }
}
