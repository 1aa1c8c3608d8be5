/*
 * When PlayerFight is added to a game entity, this system copies that entity's fight data into a
 * ResolvePlayerFight component on the same entity. The copy happens once per entity, as long as no
 * resolve component is already present.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Hands a new player fight on to be resolved.
    /// </summary>
    public class PlayerFightStartSystem : ReactiveSystem<GameEntity>
    {
        public PlayerFightStartSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.PlayerFight.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Entities that already have ResolvePlayerFight are skipped, because in Entitas a
            // second Add of that component would throw.
            return entity.hasPlayerFight && !entity.hasResolvePlayerFight;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                e.AddResolvePlayerFight(e.playerFight.Fight);
            }
        }
    }
}
