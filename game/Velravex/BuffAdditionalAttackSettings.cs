/*
 * Serializable buff settings holding extra-attack data; the main parameter is the number of
 * attacks in that data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class BuffAdditionalAttackSettings : Buff
	{
		[SerializeField] private AdditionalAttacksData additionalAttacksData;

		public AdditionalAttacksData AdditionalAttacksData => additionalAttacksData;

		public override decimal MainParameter => ((IReadOnlyCollection<AdditionalAttackData>)additionalAttacksData.AttacksData).Count;
	}
}
