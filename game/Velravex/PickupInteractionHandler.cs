namespace Velravex
{
    /// <summary>
    /// Interaction of an item picked up by the actor touching or using it. The pickup happens only
    /// when the subclass accepts it, and the item is destroyed when the subclass says so.
    /// </summary>
    public abstract class PickupInteractionHandler : InteractionHandler
    {
        public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
        {
            // A pickup already taken this frame cannot be taken again.
            if (interactableEntity.isDestroyed || !IsPickupValid(interactingActor, interactableEntity))
            {
                return;
            }

            HandlePickup(interactingActor, interactableEntity, out var shouldDestroy);

            if (shouldDestroy)
            {
                interactableEntity.isDestroyed = true;
            }
        }

        protected abstract bool IsPickupValid(GameEntity pickupOwner, GameEntity pickupEntity);

        protected abstract void HandlePickup(GameEntity pickupOwner, GameEntity pickupEntity, out bool shouldDestroy);

        /// <summary>
        /// Destroys the weapon or special instance a dropped item left behind; the pickup gets a fresh one.
        /// </summary>
        protected static void DestroyDroppedInstance(GameEntity pickupEntity)
        {
            if (pickupEntity.hasDroppedElementId)
            {
                var droppedInstance = Contexts.sharedInstance.game.GetEntityWithId(pickupEntity.droppedElementId.EntityId);
                if (droppedInstance != null)
                {
                    droppedInstance.isDestroyed = true;
                }
            }
        }
    }
}
