/*
 * Packs two to four values, each clamped to 0..1, into one float as a 24-bit integer: four fields
 * of 6 bits, three of 8, or two of 12. The sum is built as an int and then converted to float,
 * which holds every integer up to 2^24 exactly, so no field is lost in the conversion.
 */
using UnityEngine;

public static class Packer
{
    public static float ToFloat(float x, float y, float z, float w)
    {
        x = x < 0f ? 0f : 1f < x ? 1f : x;
        y = y < 0f ? 0f : 1f < y ? 1f : y;
        z = z < 0f ? 0f : 1f < z ? 1f : z;
        w = w < 0f ? 0f : 1f < w ? 1f : w;

        const int PRECISION = 63;
        return (Mathf.FloorToInt(w * PRECISION) << 18)
             + (Mathf.FloorToInt(z * PRECISION) << 12)
             + (Mathf.FloorToInt(y * PRECISION) << 6)
             + Mathf.FloorToInt(x * PRECISION);
    }

    public static float ToFloat(Vector4 factor)
    {
        return ToFloat(Mathf.Clamp01(factor.x), Mathf.Clamp01(factor.y), Mathf.Clamp01(factor.z), Mathf.Clamp01(factor.w));
    }

    public static float ToFloat(float x, float y, float z)
    {
        x = x < 0f ? 0f : 1f < x ? 1f : x;
        y = y < 0f ? 0f : 1f < y ? 1f : y;
        z = z < 0f ? 0f : 1f < z ? 1f : z;

        const int PRECISION = 255;
        return (Mathf.FloorToInt(z * PRECISION) << 16)
             + (Mathf.FloorToInt(y * PRECISION) << 8)
             + Mathf.FloorToInt(x * PRECISION);
    }

    public static float ToFloat(float x, float y)
    {
        x = x < 0f ? 0f : 1f < x ? 1f : x;
        y = y < 0f ? 0f : 1f < y ? 1f : y;

        const int PRECISION = 4095;
        // For example, x=1 and y=0.5 give (2047 << 12) + 4095 = 8388607.
        return (Mathf.FloorToInt(y * PRECISION) << 12)
             + Mathf.FloorToInt(x * PRECISION);
    }
}
