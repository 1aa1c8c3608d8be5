namespace Velravex
{
    /// <summary>
    /// Base of every buff's behaviour. A handler belongs to one buff entity, whose owner is the actor
    /// the buff works on; every hook does nothing unless a buff overrides it.
    /// </summary>
    public abstract class BuffHandler
    {
        protected readonly GameEntity BuffEntity;
        protected readonly GameContext GameContext;

        protected BuffHandler(GameEntity buffEntity)
        {
            BuffEntity = buffEntity;
            GameContext = Contexts.sharedInstance.game;
        }

        /// <summary>
        /// The actor that owns the buff, looked up on each use; null when the buff has no owner or
        /// the owner is gone.
        /// </summary>
        protected GameEntity Owner => BuffEntity.hasOwner ? GameContext.GetEntityWithId(BuffEntity.owner.OwnerId) : null;

        public virtual void HandleBuffCreated()
        {
        }

        public virtual void HandleCleanup()
        {
        }

        public virtual void HandleNewAttackCreated(GameEntity attackEntity)
        {
        }

        public virtual void HandleNewWeaponEquipped(GameEntity weaponEntity)
        {
        }

        public virtual void HandleWeaponUnEquipped(GameEntity weaponEntity)
        {
        }

        public virtual void HandleOwnerDead()
        {
        }

        public virtual void HandleOwnerResurrect()
        {
        }

        public virtual void HandleActorEnterRoom()
        {
        }

        public virtual void HandleActorKilled(GameEntity actorEntity)
        {
        }
    }
}
