/*
 * Horizontal direction, with NONE as 0, the default.
 */
namespace Velravex {
    public enum LeftRightDirection {
        NONE = 0,
        LEFT = 1,
        RIGHT = 2,
    }
}
