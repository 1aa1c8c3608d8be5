/*
 * Unique UI-context flag component, so at most one UI entity carries it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Unique] public sealed class UiComponent : IComponent { }
}
