/*
 * Returns the HasCoinsToSpend flag of the shared perk coins service.
 */
namespace Velravex
{
	public class PerkCoinsHelper
	{
		public static bool HasCoinsToSpend()
		{
			var stateContext = Contexts.sharedInstance.state;
			var perkCoins = stateContext.perkCoinsService.Value;
			return perkCoins.HasCoinsToSpend;
		}
	}
}
