/*
 * Buff settings wrapping an affecting-area definition, which can come from serialization or be
 * built in code; its range is reported as the main parameter.
 */
using System;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class BuffAoeSettings : Buff
	{
		[SerializeField] private AffectingAreaData affectingAreaData;

		public AffectingAreaData AffectingAreaData => affectingAreaData;

		public override decimal MainParameter => (decimal)affectingAreaData.Range;

		public BuffAoeSettings(AffectingAreaData affectingAreaData)
		{
			this.affectingAreaData = affectingAreaData;
		}
	}
}
