using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Tutorial timings and dialogues; registers itself on the state settings entity.
    /// </summary>
    public class TutorialSettings : StateSettings
    {
        [SerializeField] private float lobbyDialogueShowDelay;
        [SerializeField] private Dictionary<TutorialDialogueType, TutorialDialogue> dialogues;

        /// <summary>
        /// Seconds after entering the lobby before its dialogue is requested.
        /// </summary>
        public float LobbyDialogueShowDelay => lobbyDialogueShowDelay;

        public IReadOnlyDictionary<TutorialDialogueType, TutorialDialogue> Dialogues => dialogues;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddTutorialSettings(this);
        }
    }
}
