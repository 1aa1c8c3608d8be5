/*
 * Declares the "Game" context name for Entitas code generation.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class GameAttribute : ContextAttribute {

    public GameAttribute() : base("Game") {
    }
}
