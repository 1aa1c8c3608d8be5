/*
 * Converts colours between RGB and HSV. ConvertRgbToHsv takes channels on a 0–255 scale and
 * returns hue in degrees with saturation and value as 0–1 fractions. ConvertHsvToRgb takes those
 * same ranges back and yields a Unity Color with the given alpha.
 */
namespace UnityEngine.UI.Extensions.ColorPicker
{
	using System;

	public static class HSVUtil
	{
		public static HsvColor ConvertRgbToHsv(Color color)
		{
			// Channels are scaled to 0–255 and truncated to whole numbers before conversion.
			return ConvertRgbToHsv((int)(color.r * 255), (int)(color.g * 255), (int)(color.b * 255));
		}

		public static HsvColor ConvertRgbToHsv(double r, double b, double g)
		{
			double max, min, h, s, v, difference;
			double temp = 0;

			min = Math.Min(Math.Min(r, g), b);
			max = Math.Max(Math.Max(r, g), b);

			difference = max - min; ;

			// A black input (max 0) gets saturation 0, which avoids dividing by zero.
			if (max == 0)
				s = 0;
			else
				s = difference / max;

			if (s == 0)
			{
				// Grey has no hue; temp 360 makes h come out as 0.
				temp = 360;
			}
			else
			{
				if (r == max)
					temp = (g - b) / difference;
				else if (g == max)
					temp = 2 + (b - r) / difference;
				else if (b == max)
					temp = 4 + (r - g) / difference;

				temp *= 60;
				if (temp <= 0)
					temp += 360;
			}

			// Example r=255, g=0, b=0: s=1, temp=0·60=0, raised to 360, so h=0 and v=1.
			h = (360 - temp);
			v = max / 255d;

			return new HsvColor() { H = (h), S = (s), V = (v) };
		}


		public static Color ConvertHsvToRgb(double h, double s, double v, float alpha)
		{
			double r = 0, g = 0, b = 0;

			if (s == 0)
			{
				r = v;
				g = v;
				b = v;
			}
			else
			{
				// A hue of 360 maps straight to sector 0; other hues become a sector number 0–6
				// with the fraction kept in difference.
				if (h == 360)
					h = 0;
				else
					h = h / 60;

				int i = (int)h;

				double difference = h - i;

				double rgbMin = (v * (1 - s));
				double rgbMid1 = (v * (1 - s * difference));
				double rgbMid2 = (v * (1 - s * (1 - (difference))));

				switch (i)
				{
					case 0:
						r = v;
						g = rgbMid2;
						b = rgbMin;
						break;

					case 1:
						r = rgbMid1;
						g = v;
						b = rgbMin;
						break;

					case 2:
						r = rgbMin;
						g = v;
						b = rgbMid2;
						break;

					case 3:
						r = rgbMin;
						g = rgbMid1;
						b = v;
						break;

					case 4:
						r = rgbMid2;
						g = rgbMin;
						b = v;
						break;

					// Handles sector 5 and any larger index. Example h=90, s=1, v=1: sector 1,
					// difference 0.5, giving r=0.5, g=1, b=0.
					default:
						r = v;
						g = rgbMin;
						b = rgbMid1;
						break;
				}
			}
			return new Color((float)r, (float)g, (float)b, alpha);
		}
	}
}
