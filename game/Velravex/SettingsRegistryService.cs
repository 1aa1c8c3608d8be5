/*
 * Registers every settings asset in a SettingsRegistry on one new state entity flagged isSettings,
 * only once per service instance.
 */
using UnityEngine;

namespace Velravex
{
    public class SettingsRegistryService 
    {
        public bool IsInitialized { get; private set; } = false;

        public void RegisterSettings(Contexts contexts, SettingsRegistry settingsRegistry)
        {
            // A second call only logs a warning, so no second settings entity is created.
            if (IsInitialized)
            {
                Debug.LogWarning("Settings are already initialized.");
                return;                
            }

            StateEntity settingsEntity = contexts.state.CreateEntity();
            settingsEntity.isSettings = true;
            
            foreach (StateSettings settingsSO in settingsRegistry.Settings)
            {
                // An empty slot is logged and skipped; the remaining assets still register.
                if (settingsSO == null)
                {
                    Debug.LogError("Missing settings scriptable object!");
                    continue;
                }
                
                settingsSO.RegisterSettings(settingsEntity);
            }

            IsInitialized = true;
        }
    }
}
