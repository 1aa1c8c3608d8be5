/*
 * Cascades destruction from owners to their flagged dependents. Whenever an entity gains
 * Destroyed, every entity with DestroyOnOwnerDestroyed and an Owner whose OwnerId equals that
 * entity's id is flagged Destroyed too.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Flags for destruction every entity marked DestroyOnOwnerDestroyed whose owner was just destroyed.
    /// </summary>
    public class DestroyOnOwnerDestroyedSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> ownedGroup;

        public DestroyOnOwnerDestroyedSystem(Contexts contexts) : base(contexts.game)
        {
            ownedGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.DestroyOnOwnerDestroyed, GameMatcher.Owner));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // An owner without an id cannot match any OwnerId, so it is skipped.
            return entity.isDestroyed && entity.hasId;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var owner in entities)
            {
                foreach (var owned in ownedGroup.GetEntities())
                {
                    if (owned.owner.OwnerId == owner.id.value)
                    {
                        // This adds Destroyed, which this system's own collector catches, so
                        // dependents that own others cascade on a later run.
                        owned.isDestroyed = true;
                    }
                }
            }
        }
    }
}
