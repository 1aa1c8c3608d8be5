/*
 * Four color mode values; Multiply is zero and thus the default.
 */
namespace Coffee.UIExtensions {
  public enum ColorMode {
    Multiply,
    Fill,
    Add,
    Subtract,
  }
}
