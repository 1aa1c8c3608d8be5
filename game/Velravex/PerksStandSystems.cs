/*
 * Groups the two perks stand systems, which run in the order they are added.
 */
namespace Velravex
{
	public sealed class PerksStandSystems : Feature
	{
		public PerksStandSystems(Contexts contexts) : base("PerksStand")
		{
			Add(new PerksStandSetWithCoinsSystem(contexts));
			Add(new PerkStandRefreshActiveSystem(contexts));
		}
	}
}
