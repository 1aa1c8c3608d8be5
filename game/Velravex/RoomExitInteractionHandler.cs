namespace Velravex
{
    /// <summary>
    /// Interact at an open exit: the player's controls are locked for the exit, and once it has gone through the
    /// exit it is marked as out of the room.
    /// </summary>
    public class RoomExitInteractionHandler : InteractionHandler
    {
        public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
        {
            PlayerCutsceneHelper.SetPlayerControlsEnabled(interactingActor, RoomExitConstants.LOCK_REASON, false);
            interactableEntity.roomExitView.Value.EnterExit(interactingActor.transform.Value,
                () => interactingActor.isActorExitRoom = true);
        }
    }
}
