/*
 * InteractionHandler that auto-interaction and interact input both call on this interactable.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InteractableHandlerComponent : IComponent
    {
        public InteractionHandler Value;
    }
}
