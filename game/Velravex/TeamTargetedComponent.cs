/*
 * Abstract game component base for components that name a targeted team.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public abstract class TeamTargetedComponent : IComponent
    {
        public Team TargetedTeam;
    }
}
