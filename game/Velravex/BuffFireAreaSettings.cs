/*
 * Serializable settings with fire area data; its effect range is the main parameter.
 */
using System;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class BuffFireAreaSettings : Buff
	{
		[SerializeField] private FireAreaData fireAreaData;

		public FireAreaData FireAreaData => fireAreaData;

		public override decimal MainParameter => (decimal)fireAreaData.EffectAreaData.Range;
	}
}
