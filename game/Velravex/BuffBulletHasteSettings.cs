/*
 * Serializable settings with a bullet speed multiplier, shown as extra percents through
 * MultiplierToExtraPercents.
 */
using System;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class BuffBulletHasteSettings : Buff
	{
		[SerializeField] private float multiplier;

		public float Multiplier => multiplier;

		public override decimal MainParameter =>
			FloatExtension.MultiplierToExtraPercents(multiplier);
	}
}
