/*
 * Marks components for Entitas code generation into the context named "Ui".
 */
using Entitas.CodeGeneration.Attributes;

public sealed class UiAttribute : ContextAttribute {
    public UiAttribute() : base("Ui") {
    }
}
