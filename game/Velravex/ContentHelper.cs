namespace Velravex
{
    /// <summary>
    /// The demo is a build variant (compile symbol DEMO_BUILD). In the demo, content flagged as
    /// locked cannot be used; in the full game nothing is locked.
    /// </summary>
    public static class ContentHelper
    {
#if DEMO_BUILD
        public const bool IsDemoBuild = true;
#else
        public const bool IsDemoBuild = false;
#endif

        public static bool IsContentLocked(bool isContentLocked) => IsDemoBuild && isContentLocked;
    }
}
