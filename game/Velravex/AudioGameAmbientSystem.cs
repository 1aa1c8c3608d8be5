using Entitas;

namespace Velravex
{
    /// <summary>
    /// Each room scene starts with the out-of-battle music; the room systems switch it as the fight starts and ends.
    /// </summary>
    public class AudioGameAmbientSystem : IInitializeSystem
    {
        private readonly StateContext stateContext;

        public AudioGameAmbientSystem(Contexts contexts)
        {
            stateContext = contexts.state;
        }

        public void Initialize()
        {
            var settings = stateContext.settingsEntity;
            if (settings != null && settings.hasAudioSettings)
            {
                AudioWrapper.MusicSoundChangeRequest(settings.audioSettings.Value.OutOfBattleMusic);
            }
        }
    }
}
