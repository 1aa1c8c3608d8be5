/*
 * Interaction handler that asks the UI to open the item collection for the interacting player at a
 * fixed tab.
 */
using Velravex.Ui;

namespace Velravex
{
	public class ItemCollectionStandInteractionHandler : InteractionHandler
	{
		private readonly UiContext uiContext;
		private int tabIndex;

		public ItemCollectionStandInteractionHandler(int tabIndex)
		{
			uiContext = Contexts.sharedInstance.ui;
			this.tabIndex = tabIndex;
		}

		public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
		{
			// The actor must have a player component; its PlayerId and the stored tab go into the
			// UI request.
			uiContext.CreateUiDataEntity().AddUiItemCollection(interactingActor.player.PlayerId, tabIndex);
		}
	}
}
