/*
 * Reads whether the shared state context's unique pause flag is set.
 */
namespace Velravex
{
    public static class PauseHelper
    {
        public static bool IsGamePaused() => Contexts.sharedInstance.state.isPause;
    }
}
