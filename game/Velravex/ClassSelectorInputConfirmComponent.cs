/*
 * Data-less game-context flag component; only its presence on an entity matters.
 */
using Entitas;

namespace Velravex
{
	[Game]
	public sealed class ClassSelectorInputConfirmComponent : IComponent { }
}
