/*
 * Two-value enum choosing global or local gradient mode; Global is the default.
 */
namespace UnityEngine.UI.Extensions
{
	public enum GradientMode
	{
		Global,
		Local
	}
}
