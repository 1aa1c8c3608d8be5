/*
 * Reports whether any of the perks, weapons or specials services holds new items. The stand
 * refresh systems use this to choose the stand's animation.
 */
namespace Velravex
{
	public static class ItemCollectionHelper
	{
		public static bool HasAnyNewItems()
		{
			var stateContext = Contexts.sharedInstance.state;

			var perksService = stateContext.perksService.Value;
			var weaponsService = stateContext.weaponsService.Value;
			var specialsService = stateContext.specialsService.Value;

			return perksService.HasAnyNewItems || weaponsService.HasAnyNewItems || specialsService.HasAnyNewItems;
		}
	}
}
