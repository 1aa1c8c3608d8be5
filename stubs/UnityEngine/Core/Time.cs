// Stand-in for UnityEngine.Time (Unity engine): a deterministic clock advanced by EngineLoop.Frame.
namespace UnityEngine
{
    public static class Time
    {
        internal static double timeD;
        internal static double unscaledTimeD;
        private static float scale = 1f;

        public static float time
        {
            get { return (float)timeD; }
        }

        public static float unscaledTime
        {
            get { return (float)unscaledTimeD; }
        }

        /// <summary>
        /// This is the same frame-fixed value as unscaledTime. Unity's realtimeSinceStartup reads
        /// the real clock and advances within a frame.
        /// </summary>
        public static float realtimeSinceStartup
        {
            get { return (float)unscaledTimeD; }
        }

        public static float deltaTime { get; private set; }

        public static float unscaledDeltaTime { get; private set; }

        public static int frameCount { get; private set; }

        public static float fixedDeltaTime { get; set; } = 0.02f;

        public static float timeScale
        {
            get { return scale; }
            set { scale = value < 0f ? 0f : value; }
        }

        internal static void Advance(float frameDelta)
        {
            frameCount++;
            unscaledDeltaTime = frameDelta;
            deltaTime = frameDelta * scale;
            unscaledTimeD += frameDelta;
            timeD += (double)frameDelta * scale;
        }

        internal static void Reset()
        {
            timeD = 0;
            unscaledTimeD = 0;
            scale = 1f;
            deltaTime = 0f;
            unscaledDeltaTime = 0f;
            frameCount = 0;
            fixedDeltaTime = 0.02f;
        }
    }
}
