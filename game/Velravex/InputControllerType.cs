/*
 * Input device kinds, with None as 0, the default.
 */
namespace Velravex {
    public enum InputControllerType {
        None = 0,
        Keyboard = 1,
        Gamepad = 2,
    }
}
