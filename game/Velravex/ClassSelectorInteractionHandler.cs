/*
 * Handles both interactions with a class selector entity. The main interaction assigns the
 * selector's class to the interacting actor and plays the interact and confirm animations, but
 * does nothing for a content-locked class. The alternative interaction toggles the detailed
 * descriptions.
 */
using Entitas;

namespace Velravex
{
	public class ClassSelectorInteractionHandler : InteractionHandler
	{
		private readonly GameContext gameContext;

		public ClassSelectorInteractionHandler()
		{
			gameContext = Contexts.sharedInstance.game;
		}

		public override void HandleInteraction(GameEntity interactableEntity, GameEntity interactingActor)
		{
			var classSettings = Contexts.sharedInstance.state.settingsEntity.characterClassesCatalog.Value
				.Catalog[interactableEntity.classSelector.CharacterClass];
			// A locked class gives no feedback at all: no animation and no assignment.
			if (classSettings.IsContentLocked)
			{
				return;
			}

			interactableEntity.interactableView.Value.DoInteraction();
			gameContext.characterClassFactory.Value.AssignCharacterClass(
				interactingActor,
				interactableEntity.classSelector.CharacterClass
			);
			interactableEntity.classSelectorView.Value.DoConfirmation();
		}

		public override void HandleAlternativeInteraction(GameEntity interactableEntity, GameEntity interactingActor)
		{
			base.HandleAlternativeInteraction(interactableEntity, interactingActor);
			// ClassSelectorView itself ignores this toggle for locked classes.
			interactableEntity.classSelectorView.Value.ToggleDescriptions();
		}
	}
}
