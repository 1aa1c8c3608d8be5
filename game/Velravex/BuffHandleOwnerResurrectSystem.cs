/*
 * When Dazed is removed from an entity that has an id, each of its buffs that BuffsHelper lists
 * gets HandleOwnerResurrect. If Dazed is lost while HealthDead is set or the entity is being
 * destroyed, no buff is told.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A dazed player that wakes up (Dazed gone, not HealthDead) comes back: its buffs hear of it.
    /// </summary>
    public class BuffHandleOwnerResurrectSystem : ReactiveSystem<GameEntity>
    {
        public BuffHandleOwnerResurrectSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Dazed.Removed());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The collector fires only on the removal, and the entity may have died or been
            // destroyed since then, so its state is checked again here.
            return entity.hasId && !entity.isDazed && !entity.isHealthDead && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var owner in entities)
            {
                foreach (var buff in BuffsHelper.GetBuffsOfOwner(owner.id.value))
                {
                    buff.buff.Value.HandleOwnerResurrect();
                }
            }
        }
    }
}
