/*
 * Five effect modes numbered from zero; None is the default value.
 */
namespace Coffee.UIExtensions {
  public enum EffectMode {
    None,
    Grayscale,
    Sepia,
    Nega,
    Pixel,
  }
}
