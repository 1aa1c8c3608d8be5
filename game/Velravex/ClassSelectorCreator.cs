/*
 * On Start, turns this scene object into an interactable game entity for the serialized character
 * class, with its view, position and a ClassSelectorInteractionHandler. Once a view has been
 * created for the entity, a callback fills the selector view from the class settings.
 */
using UnityEngine;

namespace Velravex
{
	public class ClassSelectorCreator : MonoBehaviour
	{
		[SerializeField] private CharacterClassType characterClass;

		private void Start()
		{
			CreateSelector();
		}

		private void CreateSelector()
		{
			var selectorEntity = Contexts.sharedInstance.game.CreateEntity();
			selectorEntity.AddViewInstance(gameObject);
			selectorEntity.AddPosition(transform.position);
			selectorEntity.AddClassSelector(characterClass);
			// The settings are looked up here once and captured by the callback, so the callback
			// never queries the catalog itself.
			var characterClassesCatalog = Contexts.sharedInstance.state.settingsEntity.characterClassesCatalog.Value;
			var settings                = characterClassesCatalog.GetCharacterClassByType(characterClass);
			selectorEntity.AddAnotherViewCreatedCallback((v) =>
			{
				v.classSelectorView.Value.Setup(settings);
			});
			selectorEntity.isInteractable = true;
			selectorEntity.AddInteractableHandler(new ClassSelectorInteractionHandler());
		}
	}
}
