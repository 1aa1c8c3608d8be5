/*
 * Holds TutorialSettings on the state entity passed to RegisterSettings.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class TutorialSettingsComponent : IComponent
    {
        public TutorialSettings Value;
    }
}
