/*
 * Game-context component that links an entity to its PerksStandView through ViewLink.
 */
using Entitas;
using Entitas.ViewLink;

namespace Velravex
{
	[Game, ViewLink]
	public sealed class PerksStandViewComponent : IComponent
	{
		public PerksStandView Value;
	}
}
