/*
 * Serializable settings with fire spreading data; its fire damage is the main parameter.
 */
using System;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class BuffFireSettings : Buff
	{
		[SerializeField] private FireSpreadingData fireSpreadingData;
		
		public FireSpreadingData FireSpreadingData => fireSpreadingData;
		
		public override decimal MainParameter => (decimal)fireSpreadingData.FireDamage;
	}
}
