/*
 * Pending next or previous target step, reset to NONE by TargetingSelectTargetSystem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingForceChangeComponent : IComponent
    {
        public TargetingForceChangeType Value;
    }
}
