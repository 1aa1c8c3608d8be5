/*
 * Resolution mode with None explicitly 0, followed by PerSegment (1) and PerLine (2).
 */
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
	public enum ResolutionMode
	
	{
		None = 0,
		PerSegment,
		PerLine
	}
}
