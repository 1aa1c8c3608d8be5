/*
 * The generated map of the run, set by RunHelper.CreateRun.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class RunMapComponent : IComponent
    {
        public RunMap Value;
    }
}
