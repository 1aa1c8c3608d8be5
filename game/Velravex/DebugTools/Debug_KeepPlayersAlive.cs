/*
 * Keeps every player at full health. Each frame, it refills any player whose current health is
 * below max, and the object survives scene loads.
 */
using UnityEngine;

namespace Velravex.DebugTools
{
    public class Debug_KeepPlayersAlive : MonoBehaviour
    {
        private void Awake()
        {
            // Survives scene loads, so the refill keeps working across scenes.
            DontDestroyOnLoad(gameObject);
        }

        private void Update()
        {
            foreach (var player in Contexts.sharedInstance.game.GetGroup(GameMatcher.Player))
            {
                // Assumes every entity matched as Player carries both health components.
                if (player.healthCurrent.Value < player.healthMax.Value)
                {
                    player.ReplaceHealthCurrent(player.healthMax.Value);
                }
            }
        }
    }
}
