/*
 * Describes an interactable view that is told when an actor enters or leaves range, and plays a
 * normal or alternative interaction.
 */
namespace Velravex {
    public interface IInteractableView {
        void SetSomeoneInRange(bool isSomeoneInRange, int inRangeActorId);
        void DoInteraction();
        void DoAlternativeInteraction();
    }
}
