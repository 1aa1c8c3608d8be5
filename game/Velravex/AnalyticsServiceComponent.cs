/*
 * Unique State component: the context holds one AnalyticsService instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class AnalyticsServiceComponent : IComponent
    {
        public AnalyticsService Value;
    }
}
