/*
 * Names the channels a colour picker value can address: R, G, B, A, hue, saturation and value.
 */
namespace UnityEngine.UI.Extensions.ColorPicker
{
	public enum ColorValues
	{
		R,
		G,
		B,
		A,
		Hue,
		Saturation,
		Value
	}
}
