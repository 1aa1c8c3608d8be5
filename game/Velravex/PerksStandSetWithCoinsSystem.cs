using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Once the perks stand's view is linked, refreshes the stand by PerkStandHelper's rule: interactable only with
    /// coins to spend and something left to gain.
    /// </summary>
    public class PerksStandSetWithCoinsSystem : ReactiveSystem<GameEntity>
    {
        public PerksStandSetWithCoinsSystem(Contexts contexts) : base(contexts.game)
        {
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
            foreach (var e in entities)
            {
                PerkStandHelper.RefreshPerkStandState(e);
            }
        }
    }
}
