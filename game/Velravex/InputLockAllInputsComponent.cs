/*
 * Unique Input flag; while it is set, InputUiController raises none of its UI events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex {
    [Input, Unique]
    public sealed class InputLockAllInputsComponent : IComponent { }
}
