/*
 * Game-completed UI data: the main component carries player data and raises an Any event, while
 * confirm and cancel are plain flags.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Velravex.Ui;

namespace Velravex {
    [Ui]
    [Event(EventTarget.Any)] 
    public sealed class UiGameCompletedComponent : IComponent {
        public UiPlayerData Value;
    }

    [Ui]
    public sealed class UiGameCompletedConfirmComponent : IComponent { }

    [Ui]
    public sealed class UiGameCompletedCancelComponent : IComponent { }
}
