/*
 * A single state-context value holding the current game state, such as GAMEPLAY.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class GameStateComponent : IComponent
    {
        public GameState Value;
    }
}
