/*
 * Groups the two stand refresh systems: the initial refresh is added first, then the new-items
 * refresh.
 */
namespace Velravex
{
	public sealed class ItemCollectionSystems : Feature
	{
		public ItemCollectionSystems(Contexts contexts) : base("PerksStand")
		{
			Add(new ItemCollectionStandRefreshInitialSystem(contexts));
			Add(new ItemCollectionStandRefreshNewItemsSystem(contexts));
		}
	}
}
