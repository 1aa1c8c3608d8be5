/*
 * Serializable settings holding growing-bullet base data; the size multiplier is the main
 * parameter.
 */
using System;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class BuffGrowingBulletsSettings : Buff
	{
		[SerializeField] private GrowingBulletBaseData growingBulletData;

		public GrowingBulletBaseData GrowingBulletData => growingBulletData;
		
		public override decimal MainParameter => (decimal)growingBulletData.SizeMultiplier;
	}
}
