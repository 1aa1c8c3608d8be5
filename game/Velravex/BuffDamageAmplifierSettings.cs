/*
 * Buff settings built in code around a damage multiplier, together with the serializable data
 * class that holds the multiplier. The main parameter expresses the multiplier as extra percents.
 */
using System;
using UnityEngine;

namespace Velravex
{
	public class BuffDamageAmplifierSettings : Buff
	{
		[SerializeField] private DamageAmplifierData damageAmplifierData;
		
		public DamageAmplifierData DamageAmplifierData => damageAmplifierData;

		public override decimal MainParameter => FloatExtension.MultiplierToExtraPercents(damageAmplifierData.DamageMultiplier);

		public BuffDamageAmplifierSettings(DamageAmplifierData damageAmplifierData)
		{
			this.damageAmplifierData = damageAmplifierData;
		}
	}

	[Serializable]
	public class DamageAmplifierData
	{
		[Header("damage = damage * damageMultiplier")]
		[SerializeField] private float damageMultiplier;

		public float DamageMultiplier => damageMultiplier;
		
		/// <summary>
		/// Used when buffs are made in code, as the damage boost does.
		/// </summary>
		public DamageAmplifierData(float damageMultiplier)
		{
			this.damageMultiplier = damageMultiplier;
		}
	}
}
