/*
 * Buff settings with bounce data; the bounce count is the main parameter.
 */
using UnityEngine;

namespace Velravex
{
	public class BuffBounceSettings : Buff
	{
		[SerializeField] private BounceData bounceData;
		
		public BounceData BounceData => bounceData;

		public override decimal MainParameter => bounceData.BouncesCount;
	}
}
