/*
 * Unique state component with the run's stats, replaced with new data by each CreateRun.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class RunStatsComponent : IComponent
    {
        public RunStatsData Value;
    }
}
