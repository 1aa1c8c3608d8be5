/*
 * Predicate deciding which actors an interactable accepts; without it every actor passes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InteractableFilter : IComponent
    {
        public System.Func<GameEntity, bool> ShouldInteractWith;
    }
}
