// Stand-in for UnityEngine.Screen and UnityEngine.Resolution (Unity engine): a fixed display with a few resolutions.
namespace UnityEngine
{
    public struct Resolution
    {
        public int width { get; set; }

        public int height { get; set; }

        public int refreshRate { get; set; }

        public override string ToString()
        {
            return width + " x " + height + " @ " + refreshRate + "Hz";
        }
    }

    public static class Screen
    {
        private static readonly Resolution[] available =
        {
            new Resolution { width = 1280, height = 720, refreshRate = 60 },
            new Resolution { width = 1600, height = 900, refreshRate = 60 },
            new Resolution { width = 1920, height = 1080, refreshRate = 60 },
        };

        private static Resolution current = available[available.Length - 1];

        public static int width
        {
            get { return current.width; }
        }

        public static int height
        {
            get { return current.height; }
        }

        public static Resolution[] resolutions
        {
            get { return (Resolution[])available.Clone(); }
        }

        public static Resolution currentResolution
        {
            get { return current; }
        }

        public static bool fullScreen { get; set; } = true;

        /// <summary>
        /// The change takes effect at once here, whereas Unity applies it when the current frame
        /// ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            current = new Resolution { width = width, height = height, refreshRate = preferredRefreshRate > 0 ? preferredRefreshRate : current.refreshRate };
            fullScreen = fullscreen;
        }
    }
}
