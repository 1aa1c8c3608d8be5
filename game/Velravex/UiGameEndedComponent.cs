/*
 * UI component carrying player data that raises an Any event when set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex {
    [Ui]
    [Event(EventTarget.Any)] 
    public sealed class UiGameEndedComponent : IComponent {
        public UiPlayerData Value;
    }
}
