/*
 * Int-backed shadow styles numbered zero to four, with None first.
 */
namespace Coffee.UIExtensions {
  public enum ShadowStyle : int {
    None,
    Shadow,
    Outline,
    Outline8,
    Shadow3,
  }
}
