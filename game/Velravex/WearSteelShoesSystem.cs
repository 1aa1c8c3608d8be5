using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Mirrors an entity's SteelShoes flag onto its owner's SteelShoesView; the entity must have an
    /// Owner component.
    /// </summary>
    public class WearSteelShoesSystem : ReactiveSystem<GameEntity>
    {
        readonly GameContext game;
        public WearSteelShoesSystem(Contexts contexts) : base(contexts.game)
        {
            game = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SteelShoes.AddedOrRemoved());
        }

        /// <summary>
        /// Every collected entity that still has an Owner passes, so the visibility set below follows
        /// the flag's value at execution time.
        /// </summary>
        protected override bool Filter(GameEntity entity)
        {
            return entity.hasOwner;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var ownerId = e.owner.OwnerId;
                // Nothing changes if the owner no longer exists or has no SteelShoesView.
                var owner = game.GetEntityWithId(ownerId);
                if (owner != null && owner.hasSteelShoesView)
                {
                    owner.steelShoesView.Value.SetVisible(e.isSteelShoes);
                }
            }
        }
    }
}
