/*
 * Recomputes a perks stand's state. The stand is interactable only when the perks service has
 * coins to spend and at least one of the perks, weapons or specials services has items to gain.
 */
namespace Velravex
{
	public static class PerkStandHelper
	{
		public static void RefreshPerkStandState(GameEntity perkStandEntity)
		{
			var stateContext = Contexts.sharedInstance.state;
			var perksService = stateContext.perksService.Value;
			
			var dialoguePending = !TutorialHelper.IsDialogueCompleted(TutorialDialogueType.REWARDS_STAND);
			var isInteractable = perksService.HasCoinsToSpent() && HasAnyToUpgrade();
			// The dialogue marker appears only on an interactable stand whose rewards-stand
			// dialogue is not yet completed. For example, coins and upgrades available but the
			// dialogue done gives a coins display and no marker.
			perkStandEntity.perksStandView.Value.SetDialoguePending(isInteractable && dialoguePending);
			perkStandEntity.perksStandView.Value.SetHasCoinsToSpend(isInteractable);
			perkStandEntity.isInteractable = isInteractable;
		}

		private static bool HasAnyToUpgrade()
		{
			var stateContext = Contexts.sharedInstance.state;
			var perksService = stateContext.perksService.Value;
			var weaponsService = stateContext.weaponsService.Value;
			var specialsService = stateContext.specialsService.Value;

			// Stops at the first service with a non-empty list of items to gain.
			return perksService.GetItemsToGain().Count > 0 || weaponsService.GetItemsToGain().Count > 0 || specialsService.GetItemsToGain().Count > 0;

		}
	}
}
