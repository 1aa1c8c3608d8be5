/*
 * Rumbles game controllers through Rewired. Vibrate targets one player by id and VibrateAll goes
 * over every Rewired player; both return early when the saved settings turn vibration off or
 * Rewired is not ready. GetVibration turns each vibration type into a fixed motor level and
 * duration. The private Vibrate then gives that level and duration to every motor index below
 * ALL_MOTORS on the player.
 */
using Rewired;

namespace Velravex
{
    /// <summary>
    /// Rumbles the controllers of Rewired players (player ids are the users' Rewired ids). Does
    /// nothing while vibration is off in the game settings.
    /// </summary>
    public class VibrationService : IVibrationService
    {
        /// <summary>
        /// Number of motor indices looped over: motors 0 and 1 both get the same level and
        /// duration.
        /// </summary>
        private const int ALL_MOTORS = 2;

        public void Vibrate(VibrationType type, int playerId)
        {
            if (!IsVibrationOn() || !ReInput.isReady)
            {
                return;
            }

            var player = ReInput.players.GetPlayer(playerId);
            // An id that yields no player is skipped, with no vibration and no error.
            if (player != null)
            {
                Vibrate(player, type);
            }
        }

        public void VibrateAll(VibrationType type)
        {
            if (!IsVibrationOn() || !ReInput.isReady)
            {
                return;
            }

            foreach (var player in ReInput.players.Players)
            {
                Vibrate(player, type);
            }
        }

        public bool IsVibrationOn()
        {
            var state = Contexts.sharedInstance.state;
            // Without a game settings service in the state context, vibration counts as on;
            // otherwise the saved setting decides.
            return !state.hasGameSettingsService || state.gameSettingsService.Value.SavedSettings.isVibrationOn;
        }

        private static void Vibrate(Player player, VibrationType type)
        {
            GetVibration(type, out var level, out var duration);
            for (var motor = 0; motor < ALL_MOTORS; motor++)
            {
                player.SetVibration(motor, level, duration);
            }
        }

        /// <summary>
        /// Motor level (0 to 1) and duration in seconds of each vibration type.
        /// </summary>
        private static void GetVibration(VibrationType type, out float level, out float duration)
        {
            switch (type)
            {
                case VibrationType.WEAK:
                    level = 0.25f;
                    duration = 0.1f;
                    break;
                case VibrationType.MEDIUM:
                    level = 0.5f;
                    duration = 0.2f;
                    break;
                case VibrationType.STRONG:
                    level = 1f;
                    duration = 0.3f;
                    break;
                case VibrationType.MINI_BOSS_DEATH:
                    level = 0.75f;
                    duration = 0.75f;
                    break;
                case VibrationType.BOSS_DEATH:
                    level = 1f;
                    duration = 1.5f;
                    break;
                // Any type not listed gives level 0 for 0 seconds, so SetVibration still runs on
                // each motor but at no strength.
                default:
                    level = 0f;
                    duration = 0f;
                    break;
            }
        }
    }
}
