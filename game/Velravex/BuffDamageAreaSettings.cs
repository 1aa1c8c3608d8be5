/*
 * Serializable buff settings with damage area data; the area's life duration is reported as the
 * main parameter.
 */
using System;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class BuffDamageAreaSettings : Buff
	{
		[SerializeField] private DamageAreaData damageAreaData;
		
		public DamageAreaData DamageAreaData => damageAreaData;
		
		public override decimal MainParameter => (decimal)damageAreaData.EffectAreaData.LifeDuration;
	}
}
