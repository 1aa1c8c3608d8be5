using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// One line of a tutorial dialogue, as a localization key.
    /// </summary>
    [Serializable]
    public class TutorialDialogueEntry
    {
        [SerializeField, LocalizationTerm] private string entryTextTerm;

        public string EntryTextTerm => entryTextTerm;

        public string EntryText => VelravexLocalization.GetTranslation(entryTextTerm);
    }
}
