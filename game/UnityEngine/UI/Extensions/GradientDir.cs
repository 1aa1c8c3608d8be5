/*
 * Four gradient directions, vertical, horizontal and both diagonals, numbered from 0.
 */
namespace UnityEngine.UI.Extensions
{
	public enum GradientDir
	{
		Vertical,
		Horizontal,
		DiagonalLeftToRight,
		DiagonalRightToLeft
	}
}
