/*
 * Contract pairing a read-only ParameterTexture with a settable integer parameter index.
 */
namespace Coffee.UIExtensions {
  public interface IParameterTexture {
    int parameterIndex { get; set; }
    ParameterTexture ptex { get; }
  }
}
