/*
 * State-context Entitas component carrying one AchievementSettings value per entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class AchievementSettingsComponent : IComponent
    {
        public AchievementSettings Value;
    }
}
