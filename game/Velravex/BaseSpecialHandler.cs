/*
 * Default base for special handlers: subclasses supply use and validity checks, the owner hooks do
 * nothing, and two-stage use stays off unless overridden. GetOwnerEntity resolves the special's
 * owner id through the game context's id lookup.
 */
namespace Velravex
{
    public abstract class BaseSpecialHandler : ISpecialHandler
    {
        public abstract void UseSpecial(GameEntity specialEntity);

        public abstract bool IsUseOfSpecialValid(GameEntity specialEntity);

        public virtual void HandleOwnerAdded(GameEntity specialEntity, GameEntity owner)
        {
        }

        public virtual void HandleOwnerRemoved(GameEntity specialEntity, GameEntity owner)
        {
        }

        public virtual bool IsFirstOfTwoStageUse(GameEntity special)
        {
            return false;
        }

        protected GameEntity GetOwnerEntity(GameEntity specialEntity)
        {
            return Contexts.sharedInstance.game.GetEntityWithId(specialEntity.owner.OwnerId);
        }
    }
}
