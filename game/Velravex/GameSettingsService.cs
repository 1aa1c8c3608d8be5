/*
 * Owns the one GameSettings object, which it loads from storage under a single key, and keeps the
 * engine in step with it. The constructor re-applies the loaded volumes, resolution and language.
 * Each Set method writes its value into the object, applies it wherever it has an engine effect,
 * and saves the whole object straight away.
 */
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public class GameSettingsService
    {
        private const string SAVE_KEY = "Game_Settings";

        private readonly IStorage storage;

        private readonly GameSettings savedSettings;
        public GameSettings SavedSettings => savedSettings;

        public GameSettingsService(Contexts contexts)
        {
            storage = contexts.state.storage.Value;
            savedSettings = storage.Load(SAVE_KEY, new GameSettings());
            
            // The keys are copied first because SetVolume writes into this same dictionary during
            // the loop.
            foreach (AudioType keyVolume in SavedSettings.volumeValues.Keys.ToList())
            {
                SetVolume(keyVolume, SavedSettings.volumeValues[keyVolume]);
            }

            UpdateCurrentScreenResolution();
            VelravexLocalization.SetLanguage(SavedSettings.language);
        }

        public void SetVolume(AudioType audioType, float volume)
        {
            SavedSettings.volumeValues[audioType] = volume;
            // Both volumes are pushed on every call, so the dictionary must hold both the Effects
            // and the Music key or the lookup throws.
            AudioWrapper.SetEffectsVolume(SavedSettings.volumeValues[AudioType.Effects]);
            AudioWrapper.SetMusicVolume(SavedSettings.volumeValues[AudioType.Music]);
            storage.Save(SAVE_KEY, SavedSettings);
        }

        public void SetLanguage(string language)
        {
            SavedSettings.language = language;
            VelravexLocalization.SetLanguage(SavedSettings.language);
            storage.Save(SAVE_KEY, SavedSettings);
        }

        public void SetResolution(Resolution resolution)
        {
            // This goes through the CurrentResolution setter, so a resolution that is not listed
            // ends up as the last entry of Screen.resolutions.
            SavedSettings.CurrentResolution = resolution;
            UpdateCurrentScreenResolution();
            storage.Save(SAVE_KEY, SavedSettings);
        }

        public void SetFullScreen(bool isFullScreen)
        {
            SavedSettings.isFullScreen = isFullScreen;
            Screen.fullScreen = isFullScreen;
            storage.Save(SAVE_KEY, SavedSettings);
        }

        public void SetVibrationOn(bool isVibrationOn)
        {
            SavedSettings.isVibrationOn = isVibrationOn;
            storage.Save(SAVE_KEY, SavedSettings);
        }

        private void UpdateCurrentScreenResolution()
        {
            Screen.SetResolution(SavedSettings.CurrentResolution.width, SavedSettings.CurrentResolution.height,
                SavedSettings.isFullScreen, SavedSettings.CurrentResolution.refreshRate);
        }
    }
}
