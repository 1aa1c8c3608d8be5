using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A new buff's handler starts working on its owner. It reacts after the buff is made, so the
    /// flags added after CreateBuff (perk, weapon) are there already.
    /// </summary>
    public class BuffHandleCreatedSystem : ReactiveSystem<GameEntity>
    {
        public BuffHandleCreatedSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Buff.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasBuff && entity.hasOwner && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var buff in entities)
            {
                buff.buff.Value.HandleBuffCreated();
            }
        }
    }
}
