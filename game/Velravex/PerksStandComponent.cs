/*
 * Game-context flag that marks an entity as the perks stand.
 */
using Entitas;

namespace Velravex
{
	[Game]
	public sealed class PerksStandComponent : IComponent { }
}
