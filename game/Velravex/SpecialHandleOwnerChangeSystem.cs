/*
 * Reacts to Owner being added or removed on special entities that have a handler, and forwards the
 * change: HandleOwnerAdded with the entity of the current owner, or HandleOwnerRemoved with the
 * entity named by LastOwner.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Tells a special's handler that the special got an owner, or lost it (the last owner is the one it lost).
    /// </summary>
    public class SpecialHandleOwnerChangeSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public SpecialHandleOwnerChangeSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Owner.AddedOrRemoved());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isSpecial && entity.hasSpecialHandler;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var special in entities)
            {
                // Branches on the state at Execute time rather than on which event fired, so a
                // special that gained and then lost Owner within one batch is reported only as
                // removed.
                if (special.hasOwner)
                {
                    special.specialHandler.Value.HandleOwnerAdded(special, gameContext.GetEntityWithId(special.owner.OwnerId));
                }
                else if (special.hasLastOwner)
                {
                    special.specialHandler.Value.HandleOwnerRemoved(special, gameContext.GetEntityWithId(special.lastOwner.OwnerId));
                }
            }
        }
    }
}
