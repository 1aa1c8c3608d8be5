/*
 * Game-context component that links an entity to its ClassSelectorView through ViewLink.
 */
using Entitas;
using Entitas.ViewLink;

namespace Velravex
{
	[Game, ViewLink]
	public sealed class ClassSelectorViewComponent : IComponent
	{
		public ClassSelectorView Value;
	}
}
