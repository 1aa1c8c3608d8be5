/*
 * Unique State component: the context holds one IAchievementsService instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class AchievementsServiceComponent : IComponent
    {
        public IAchievementsService Value;
    }
}
