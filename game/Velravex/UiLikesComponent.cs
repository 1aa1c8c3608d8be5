/*
 * Data-free UI flag whose Any event tells likes listeners to refresh.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex {
    [Ui]
    [Event(EventTarget.Any)] 
    public sealed class UiLikesComponent : IComponent { }
}
