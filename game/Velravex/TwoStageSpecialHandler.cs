/*
 * Base for specials used in two presses. The first call creates a pending entity through
 * UseFirstStage and records its id on the special. The second call finds that entity, passes it to
 * UseSecondStage, marks it destroyed and clears the record.
 */
namespace Velravex
{
    public abstract class TwoStageSpecialHandler<T> : BaseSpecialHandler where T : SpecialLevelSettings
    {
        private readonly T data;
        protected TwoStageSpecialHandler(T data)
        {
            this.data = data;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var ownerEntity = GetOwnerEntity(specialEntity);
            
            // A missing record, an id that resolves to no entity, or a destroyed pending entity
            // all count as a first use, so a lost pending entity restarts the cycle.
            if (IsFirstOfTwoStageUse(specialEntity))
            {
                // UseFirstStage must return an entity with an id, because later lookups resolve
                // that id.
                var pendingUsage = UseFirstStage(specialEntity, ownerEntity, data);
                specialEntity.ReplaceSpecialPendingElement(pendingUsage.id.value);
                return;
            }

            var pendingSpecial = FindPendingUsage(specialEntity);
            UseSecondStage(pendingSpecial, ownerEntity, data);
            pendingSpecial.isDestroyed = true;
            specialEntity.RemoveSpecialPendingElement();
        }

        public override bool IsFirstOfTwoStageUse(GameEntity special)
        {
            var pendingUsage = FindPendingUsage(special);
            return pendingUsage == null || pendingUsage.isDestroyed;
        }

        private GameEntity FindPendingUsage(GameEntity special)
        {
            var gameContext = Contexts.sharedInstance.game;
            return !special.hasSpecialPendingElement ? 
                null : gameContext.GetEntityWithId(special.specialPendingElement.PendingElementId);
        }

        protected abstract GameEntity UseFirstStage(GameEntity specialEntity, GameEntity owner, T data);
        protected abstract void UseSecondStage(GameEntity pendingUsage, GameEntity owner, T data);

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }
    }
}
