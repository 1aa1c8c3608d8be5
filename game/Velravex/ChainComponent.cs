/*
 * Chain state: the chain data, chains left, the blocking layer, and ids of targets already used.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
	[Game]
	public class ChainComponent : IComponent
	{
		public ChainData ChainData;
		public int LeftChains;
		public LayerMask ChainBlockingLayer;
		public List<int> AlreadyUsedTargets;
	}
}
