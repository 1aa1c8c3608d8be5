/*
 * Vibrates one player's controller or all of them by vibration type, and reports whether vibration
 * is on.
 */
using UnityEngine;

namespace Velravex {
    public interface IVibrationService
    {
        void Vibrate(VibrationType type, int playerId);
        void VibrateAll(VibrationType type);
        bool IsVibrationOn();
    }
}
