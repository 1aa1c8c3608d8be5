using UnityEngine;

namespace Velravex
{
    public static class ColorExtensions
    {
        /// <summary>
        /// White with zero alpha: fading a white tint to this hides a sprite without changing its
        /// colour.
        /// </summary>
        public static readonly Color WHITE_TRANSPARENT = new Color(1f, 1f, 1f, 0f);
    }
}
