/*
 * Empty marker component shared by the state, game, input and ui contexts.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Game, Input, Ui]
    public class DestroyedComponent : IComponent
    {
    }
}
