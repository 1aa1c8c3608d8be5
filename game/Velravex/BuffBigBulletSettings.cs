/*
 * Serializable buff settings with one projectile size, which is also reported as the main
 * parameter.
 */
using System;
using UnityEngine;

namespace Velravex
{
	[Serializable]
	public class BuffBigBulletSettings : Buff
	{
		[SerializeField] private float size;
		
		public float Size => size;

		public override decimal MainParameter => (decimal)size;
	}
}
