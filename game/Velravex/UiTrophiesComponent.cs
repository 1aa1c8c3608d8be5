/*
 * Ui component with no data; UiTrophiesPresenter refreshes its counter on its Any event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiTrophiesComponent : IComponent
    {
    }
}
