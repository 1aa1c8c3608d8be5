/*
 * On interaction, always plays the stand's interact animation. If perk coins are available, it
 * also disables every player's controls, runs the buying animation and then opens the perk
 * selection UI for the interacting player.
 */
using Velravex.Ui;

namespace Velravex
{
	public class PerksStandInteractionHandler : InteractionHandler
	{
		private readonly UiContext uiContext;
		private readonly PerksService perksService;

		public PerksStandInteractionHandler()
		{
			uiContext = Contexts.sharedInstance.ui;
			perksService = Contexts.sharedInstance.state.perksService.Value;
		}

		public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
		{
			// The coin check here uses the perk coins service, while the refresh at the end of
			// buying asks the perks service.
			if (PerkCoinsHelper.HasCoinsToSpend())
			{
				BuyNewPerks(interactableEntity, interactingActor);
			}

			interactableEntity.interactableView.Value.DoInteraction();
		}

		private void BuyNewPerks(GameEntity perksStand, GameEntity interactingPlayer)
		{
			// This handler does not re-enable the controls.
			PlayerCutsceneHelper.SetAllPlayersControlsEnabled("perks-selection-screen", false);
			perksStand.perksStandView.Value.ShowBuying(() =>
			{
				// Runs only when ShowBuying invokes its callback, so interactability is updated
				// after the animation.
				perksStand.isInteractable = perksService.HasCoinsToSpent();
				uiContext.CreateUiDataEntity().AddUiPerksSelection(interactingPlayer.player.PlayerId);
			});
		}
	}
}
