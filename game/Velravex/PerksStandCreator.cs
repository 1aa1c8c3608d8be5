/*
 * On Start, registers the perks stand as a flagged game entity with its view, position and
 * interaction handler.
 */
using UnityEngine;

namespace Velravex
{
	public class PerksStandCreator : MonoBehaviour
	{
		private void Start()
		{
			var standEntity = Contexts.sharedInstance.game.CreateEntity();
			standEntity.isPerksStand = true;
			standEntity.AddViewInstance(gameObject);
			standEntity.AddPosition(transform.position);
			var perksService = Contexts.sharedInstance.state.perksService.Value;
			// Initial interactability uses coins only; PerkStandHelper's rule also requires
			// something to gain.
			standEntity.isInteractable = perksService.HasCoinsToSpent();
			standEntity.AddInteractableHandler(new PerksStandInteractionHandler());
		}
	}
}
