using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// An actor that dies (HealthDead), or a player that falls dazed at 0 health, loses its auras
    /// and its buffs hear of the death; a dazed player that wakes up is resurrected and its buffs
    /// build them again.
    /// </summary>
    public class BuffHandleOwnerDeadSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> auras;

        public BuffHandleOwnerDeadSystem(Contexts contexts) : base(contexts.game)
        {
            auras = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Aura, GameMatcher.Owner));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthDead.Added(), GameMatcher.Dazed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasId && (entity.isHealthDead || entity.isDazed);
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var owner in entities)
            {
                foreach (var aura in auras.GetEntities())
                {
                    if (aura.owner.OwnerId == owner.id.value)
                    {
                        aura.isDestroyed = true;
                    }
                }

                foreach (var buff in BuffsHelper.GetBuffsOfOwner(owner.id.value))
                {
                    buff.buff.Value.HandleOwnerDead();
                }
            }
        }
    }
}
