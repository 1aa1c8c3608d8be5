/*
 * When an entity with a player component gets HealthDead, sets isSpecialUse on each special in the
 * group whose owner id equals that entity's id. The group holds only entities with Special,
 * SpecialAutoUseOnDeath and Owner together.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Flags for use the specials of a player that are used by themselves when their owner dies.
    /// </summary>
    public class SpecialAutoUseOnDeathSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> autoUseSpecialsGroup;

        public SpecialAutoUseOnDeathSystem(Contexts contexts) : base(contexts.game)
        {
            // Built once in the constructor so Execute scans only auto-use specials rather than
            // every entity; Entitas keeps the group current as components change.
            autoUseSpecialsGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Special,
                GameMatcher.SpecialAutoUseOnDeath, GameMatcher.Owner));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthDead.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isHealthDead && entity.hasPlayer;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var player in entities)
            {
                foreach (var special in autoUseSpecialsGroup)
                {
                    // Matching by id leaves alone the specials of other players; when several
                    // players die in one batch, each one's specials are matched in its own pass.
                    if (special.owner.OwnerId == player.id.value)
                    {
                        special.isSpecialUse = true;
                    }
                }
            }
        }
    }
}
