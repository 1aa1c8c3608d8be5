/*
 * Settings for the auto-revive special, whose main parameter is fixed at 0.
 */
using UnityEngine;

namespace Velravex
{
	public class SpecialAutoReviveSettings : SpecialLevelSettings
	{
		public override decimal MainParameter => 0;
	}
}
