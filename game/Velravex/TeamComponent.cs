/*
 * Game-entity team, indexed so entities can be looked up by team.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game] public sealed class TeamComponent : IComponent
    {
        [EntityIndex]
        public Team Value;
    }
}
