/*
 * Four blur choices, with None at zero as the default value.
 */
namespace Coffee.UIExtensions {
  public enum BlurMode {
    None,
    FastBlur,
    MediumBlur,
    DetailBlur,
  }
}
