/*
 * Spawns copies of a prefab under several containers, one after another. The containers are taken
 * in list order or after WithRandomOrder, and each spawn waits its own delay.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Velravex;

namespace VHS
{
	public class RandomEffectManager : MonoBehaviour
	{
		[SerializeField] private GameObject effectPrefab;
		[SerializeField] private List<Transform> effectContainers;
		[SerializeField] private EffectOrder order;
		[SerializeField] private float delay = 0.3f;
		[SerializeField] private int numberOfEffects = 4;

		public void ShowAnimation()
		{
			// Take caps the count, so a list shorter than numberOfEffects just uses every
			// container.
			List<Transform> containers =
				order == EffectOrder.ORDERED
					? effectContainers.Take(numberOfEffects).ToList()
					: effectContainers.WithRandomOrder().Take(numberOfEffects).ToList();

			for (int i = 0; i < containers.Count; i++)
			{
				// Delays grow by step; with the defaults, four effects appear at 0, 0.3, 0.6 and
				// 0.9 seconds.
				StartCoroutine(WaitAndShow(containers[i], i * delay));
			}
		}

		private IEnumerator WaitAndShow(Transform container, float delay)
		{
			yield return new WaitForSeconds(delay);

			// Runs as a coroutine, so spawns still pending stop if this object is disabled or
			// destroyed.
			Instantiate(effectPrefab, container);
		}
	}
}
