/*
 * UI-context flag; the Event attribute generates listeners notified when any entity gains it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
	[Ui, Event(EventTarget.Any)]
	public sealed class UiRoomCompleteComponent : IComponent { }
}
