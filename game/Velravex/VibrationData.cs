/*
 * Serializable vibration setting: strength and duration.
 */
using System;

namespace Velravex {
    [Serializable]
    public struct VibrationData {
        public float vibrationStrength;
        public float vibrationTime;
    }
}
