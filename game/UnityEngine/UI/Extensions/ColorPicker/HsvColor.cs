/*
 * Holds an HSV colour with hue in degrees and saturation and value as fractions. It also exposes
 * all three on a 0–1 scale and prints them to two decimals.
 */
namespace UnityEngine.UI.Extensions.ColorPicker
{
	public struct HsvColor
	{
		public double H;
		public double S;
		public double V;

		/// <summary>
		/// Maps hue 0–360 to 0–1 and back, so 180 reads as 0.5.
		/// </summary>
		public float NormalizedH
		{
			get { return (float)H / 360.0f; }
			set { H = (double)value * 360.0; }
		}

		public float NormalizedS
		{
			get { return (float)S; }
			set { S = (double)value; }
		}

		public float NormalizedV
		{
			get { return (float)V; }
			set { V = (double)value; }
		}

		public HsvColor(double h, double s, double v)
		{
			H = h;
			S = s;
			V = v;

		}

		public override string ToString()
		{
			return "{" + H.ToString("f2") + "," + S.ToString("f2") + "," + V.ToString("f2") + "}";
		}
	}
}
