/*
 * Holds the player's saved preferences: a volume for each audio type, a screen resolution kept as
 * an index into Screen.resolutions, full-screen and vibration flags, and a language. The
 * constructor takes the resolution from the monitor's current mode and the language from the
 * localization system.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class GameSettings
    {
        public Dictionary<AudioType, float> volumeValues = new Dictionary<AudioType, float>
        {
            { AudioType.Effects, 1f },
            { AudioType.Music, 1f }
        };

        public Resolution CurrentResolution
        {
            get
            {
                // An index past the end falls back to the last entry, so a stored 7 with only five
                // resolutions reads index 4.
                int resolutionIndex = this.resolutionIndex < Screen.resolutions.Length
                    ? this.resolutionIndex
                    : Screen.resolutions.Length - 1;
                return Screen.resolutions[resolutionIndex];
            }
            set
            {
                // A match needs the same width, height and refresh rate; a resolution that is not
                // in the list is stored as the last index.
                int resolutionIndex = Screen.resolutions.ToList().FindIndex(r =>
                    r.width == value.width && r.height == value.height && r.refreshRate == value.refreshRate);
                this.resolutionIndex = resolutionIndex >= 0 ? resolutionIndex : Screen.resolutions.Length - 1;
            }
        }

        public int resolutionIndex;
        public bool isFullScreen = true;

        public bool isVibrationOn = true;

        public string language = VelravexLocalization.GetCurrentLanguage();

        public GameSettings()
        {
            CurrentResolution = Screen.currentResolution;
        }
    }
}
