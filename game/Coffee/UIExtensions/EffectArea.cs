/*
 * Int-backed enum of three area choices; RectTransform is zero, the default.
 */
namespace Coffee.UIExtensions {
  public enum EffectArea : int {
    RectTransform,
    Fit,
    Character,
  }
}
