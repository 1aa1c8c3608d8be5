/*
 * Team whose entities TargetingSelectTargetSystem considers as targets.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingTargetsTeamComponent : IComponent
    {
        public Team Value;
    }
}
