/*
 * On Start, registers this object as a game entity with its view and position; it gets no
 * interaction handler.
 */
using UnityEngine;

namespace Velravex
{
	public class ItemCollectionStandCreator : MonoBehaviour
	{
		private void Start()
		{
			var standEntity = Contexts.sharedInstance.game.CreateEntity();
			standEntity.AddViewInstance(gameObject);
			standEntity.AddPosition(transform.position);
		}
	}
}
