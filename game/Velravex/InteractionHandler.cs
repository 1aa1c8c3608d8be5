namespace Velravex
{
    /// <summary>
    /// What an interactable does when an actor interacts with it (Interact), or uses its second
    /// action (AlternativeInteract), which does nothing unless a handler overrides it.
    /// </summary>
    public abstract class InteractionHandler
    {
        public abstract void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor);

        public virtual void HandleAlternativeInteraction(GameEntity interactableEntity, GameEntity interactingActor)
        {
        }
    }
}
