/*
 * A flag the scene loader clears before a load and then waits to see set again.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State]
    [Unique]
    public sealed class SceneReadyComponent : IComponent
    {
    }
}
