/*
 * The run's fame count, set to 0 when RunHelper.CreateRun starts a run.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class RunFameComponent : IComponent
    {
        public int Value;
    }
}
