/*
 * Id of the interactable a player targets, plus a bool that target selection sets to false.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InteractionTargetComponent : IComponent
    {
        public int InteractableEntityId;
        public bool InProgress;
    }
}
