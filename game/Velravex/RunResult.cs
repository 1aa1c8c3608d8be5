/*
 * Outcome of a run: completed or failed.
 */
namespace Velravex {
    public enum RunResult {
        Completed,
        Failed,
    }
}
