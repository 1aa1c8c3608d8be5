/*
 * Data-less UI-context flag component; only its presence matters.
 */
using Entitas;

namespace Velravex
{
	[Ui]
	public sealed class UiRoomCompleteConfirmComponent : IComponent { }
}
