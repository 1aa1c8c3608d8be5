/*
 * Flag handing an interactable to InteractableAutoInteractSystem instead of player target
 * selection.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InteractableAutoInteractComponent : IComponent
    {
    }
}
