using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Once the perks stand's view is linked, shows whether there are coins to spend.
    /// </summary>
    public class PerksStandSetWithCoinsSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;

        public PerksStandSetWithCoinsSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.PerksStandView.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasPerksStandView;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            var hasCoins = stateContext.perksService.Value.HasCoinsToSpent();
            foreach (var e in entities)
            {
                e.perksStandView.Value.SetHasCoinsToSpend(hasCoins);
            }
        }
    }
}
