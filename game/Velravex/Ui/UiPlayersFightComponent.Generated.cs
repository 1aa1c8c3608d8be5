/*
 * Ui-context event component that carries PlayersFightData to its Any listeners.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiPlayersFightComponent : Entitas.IComponent
    {
        public PlayersFightData FightData;
    }
}
