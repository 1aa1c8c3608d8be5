/*
 * State-context component that holds the AudioSettings added by AudioSettings.RegisterSettings.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class AudioSettingsComponent : IComponent
    {
        public AudioSettings Value;
    }
}
