/*
 * Watches the state context for the perk coin vault or the new-items entity being added or
 * replaced, since Entitas Added collectors also fire on replace. It then refreshes each game
 * entity that has both a perks stand and a stand view through PerkStandHelper. Any number of
 * triggers in one execution causes a single pass over all stands.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Refreshes every perks stand when the perk coins or the unlocked items change.
    /// </summary>
    public class PerkStandRefreshActiveSystem : ReactiveSystem<StateEntity>
    {
        private readonly IGroup<GameEntity> standsGroup;

        public PerkStandRefreshActiveSystem(Contexts contexts) : base(contexts.state)
        {
            standsGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.PerksStand, GameMatcher.PerksStandView));
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.PerkCoinsVault.Added(), StateMatcher.NewItemsChanged.Added());
        }

        protected override bool Filter(StateEntity entity)
        {
            // Every collected state entity passes, because Execute never reads them.
            return true;
        }

        protected override void Execute(List<StateEntity> entities)
        {
            foreach (var stand in standsGroup.GetEntities())
            {
                PerkStandHelper.RefreshPerkStandState(stand);
            }
        }
    }
}
