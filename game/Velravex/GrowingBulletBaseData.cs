/*
 * Inspector-set base values for growing bullets: the multipliers applied to the starting size and
 * damage, the growth time in seconds, and two flags, one for destroying the bullet at full size
 * and one for letting it survive hits.
 */
using System;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class GrowingBulletBaseData
	{
		[SerializeField] private float sizeMultiplier;
		[SerializeField] private float damageMultiplier;
		[SerializeField] private float changeDuration;
		[SerializeField] private bool  shouldDestroyOnMaxSize;
		[SerializeField] private bool shouldNotDestroyOnHit;

		public float SizeMultiplier => sizeMultiplier;
		public float DamageMultiplier => damageMultiplier;
		public float ChangeDuration => changeDuration;
		public bool  ShouldDestroyOnMaxSize => shouldDestroyOnMaxSize;
		public bool ShouldNotDestroyOnHit => shouldNotDestroyOnHit;
	}
}
