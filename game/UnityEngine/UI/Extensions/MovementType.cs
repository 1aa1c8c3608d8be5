using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions
{
	/// <summary>
	/// Stored by ordinal, so insert new modes only after Clamped.
	/// </summary>
	public enum MovementType
	{
		Unrestricted,			// Unrestricted movement -- can scroll forever
		Elastic,				// Restricted but flexible -- can go past the edges, but springs back in place
		Clamped,				// Restricted movement where it's not possible to go past the edges
	}
}
