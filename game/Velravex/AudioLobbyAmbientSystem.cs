/*
 * Requests music once at initialization, reading the track name from the audio settings on the
 * state settings entity.
 */
using Entitas;

namespace Velravex
{
    /// <summary>
    /// The lobby plays the out-of-battle music from the start.
    /// </summary>
    public class AudioLobbyAmbientSystem : IInitializeSystem
    {
        private readonly StateContext stateContext;

        public AudioLobbyAmbientSystem(Contexts contexts)
        {
            stateContext = contexts.state;
        }

        public void Initialize()
        {
            var settings = stateContext.settingsEntity;
            if (settings != null && settings.hasAudioSettings)
            {
                // AudioWrapper ignores an empty name or the track already playing, so this never
                // restarts the current music.
                AudioWrapper.MusicSoundChangeRequest(settings.audioSettings.Value.OutOfBattleMusic);
            }
        }
    }
}
