/*
 * Holds one shared constant for the length of a button hold.
 */
namespace Velravex {
    public class InputConstants {
        public const float BUTTON_HOLD_DURATION = 0.3f;
    }
}
