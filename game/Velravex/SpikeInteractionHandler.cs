/*
 * Fires a spike trap when an actor interacts with it, but only while the room entity is not marked
 * completed.
 */
namespace Velravex
{

    public class SpikeInteractionHandler : InteractionHandler
    {
        private readonly GameContext gameContext;

        public SpikeInteractionHandler()
        {
            // Cached once, because every interaction reads the room entity.
            gameContext = Contexts.sharedInstance.game;
        }

        public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
        {
            // Entities without a SpikeView are ignored.
            if (interactableEntity.hasSpikeView && !gameContext.roomEntity.isRoomCompleted)
            {
                interactableEntity.spikeView.Value.ActivateTrap();
            }
        }
    }
}
