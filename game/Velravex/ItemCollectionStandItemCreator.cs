/*
 * On Start, registers this object as an interactable game entity. Its handler opens the item
 * collection using the serialized index as the tab.
 */
using UnityEngine;

namespace Velravex
{
	public class ItemCollectionStandItemCreator : MonoBehaviour
	{
		[SerializeField] private int itemIndex;

		private void Start()
		{
			var entity = Contexts.sharedInstance.game.CreateEntity();
			entity.AddViewInstance(gameObject);
			entity.AddPosition(transform.position);
			entity.isInteractable = true;
			entity.AddInteractableHandler(new ItemCollectionStandInteractionHandler(itemIndex));
		}
	}
}
