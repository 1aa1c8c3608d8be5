/// <summary>
/// Tags component classes so they belong to the context named "Input".
/// </summary>
public sealed class InputAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public InputAttribute() : base("Input") {}
}
