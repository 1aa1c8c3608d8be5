/*
 * Game-context component that links an entity to its ItemCollectionStandView through ViewLink.
 */
using Entitas;
using Entitas.ViewLink;

namespace Velravex
{
	[Game, ViewLink]
	public sealed class ItemCollectionStandViewComponent : IComponent
	{
		public ItemCollectionStandView Value;
	}
}
