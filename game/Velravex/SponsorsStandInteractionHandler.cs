namespace Velravex
{
    /// <summary>
    /// Asks for the sponsors management screen for the interacting player.
    /// </summary>
    public class SponsorsStandInteractionHandler : InteractionHandler
    {
        public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
        {
            Contexts.sharedInstance.game.CreateEntity().AddShowSponsorsManagementRequest(interactingActor.player.PlayerId);
        }
    }
}
