using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A tutorial dialogue: entries shown one after another.
    /// </summary>
    [Serializable]
    public class TutorialDialogue
    {
        [SerializeField] private List<TutorialDialogueEntry> entries;

        public List<TutorialDialogueEntry> Entries => entries;
    }
}
