/*
 * Entitas UI component with a Show flag; listeners hear when it is added.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
[Ui]
[Event(EventTarget.Any, EventType.Added)]
public sealed class UiControllerLostComponent : IComponent
{
	public bool Show;
}
}
