/*
 * State component carrying a RunResult value on a state entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class RunFinishedComponent : IComponent
    {
        public RunResult Value;
    }
}
