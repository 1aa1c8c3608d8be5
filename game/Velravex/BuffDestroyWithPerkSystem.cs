/*
 * When Destroyed is added to a perk entity that has an id, every buff whose PerkBuffFlag holds
 * that id is flagged Destroyed as well, so the perk's buffs end in the same pass. Each destroyed
 * perk scans all flagged buffs.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A destroyed perk takes the buff flagged with its id (PerkBuffFlag) with it.
    /// </summary>
    public class BuffDestroyWithPerkSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> perkBuffs;

        public BuffDestroyWithPerkSystem(Contexts contexts) : base(contexts.game)
        {
            perkBuffs = contexts.game.GetGroup(GameMatcher.PerkBuffFlag);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // isDestroyed is checked again because the collector may hold entities whose flag was
            // removed before the system ran.
            return entity.isDestroyed && entity.hasPerk && entity.hasId;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var perk in entities)
            {
                // GetEntities gives an array, so flagging buffs inside the loop does not disturb
                // the iteration.
                foreach (var buff in perkBuffs.GetEntities())
                {
                    if (buff.perkBuffFlag.PerkEntityId == perk.id.value)
                    {
                        buff.isDestroyed = true;
                    }
                }
            }
        }
    }
}
