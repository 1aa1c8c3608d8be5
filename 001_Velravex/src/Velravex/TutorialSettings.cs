using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Tutorial timings; registers itself on the state settings entity.
    /// </summary>
    public class TutorialSettings : StateSettings
    {
        [SerializeField] private float lobbyDialogueShowDelay;

        /// <summary>
        /// Seconds after entering the lobby before its dialogue is requested.
        /// </summary>
        public float LobbyDialogueShowDelay => lobbyDialogueShowDelay;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddTutorialSettings(this);
        }
    }
}
