/*
 * Buff settings with chain data; the chain count is the main parameter.
 */
using UnityEngine;

namespace Velravex
{
	public class BuffChainSettings : Buff
	{
		[SerializeField] private ChainData chainData;

		public ChainData ChainData => chainData;

		public override decimal MainParameter => chainData.ChainCount;
	}
}
