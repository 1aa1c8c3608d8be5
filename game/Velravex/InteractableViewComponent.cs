/*
 * Holds the IInteractableView told when a player comes into or out of range.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InteractableViewComponent : IComponent
    {
        public IInteractableView Value;
    }
}
