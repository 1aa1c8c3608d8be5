/*
 * Forced target change: casting to int gives -1 for previous, 0 for none and +1 for next.
 */
namespace Velravex {
    public enum TargetingForceChangeType
    {
        NONE = 0,
        PREVIOUS = -1,
        NEXT = 1,
    }
}
