/*
 * Data-free UI flag whose Any event notifies boost refresh listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex {
    [Ui]
    [Event(EventTarget.Any)] 
    public sealed class UiBoostRefreshComponent : IComponent { }
}
