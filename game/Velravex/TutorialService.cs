/*
 * Loads the tutorial-finished flag and the set of finished dialogue types from IStorage once, at
 * construction, passing false and an empty set as the defaults, and then answers lookups from
 * memory; each mark call writes the changed value back under its own key.
 */
using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// Remembers whether the tutorial scene was finished and which tutorial dialogues were seen to
    /// the end; both are saved on every change.
    /// </summary>
    public class TutorialService
    {
        private const string TUTORIAL_COMPLETED_SAVE_KEY = "tutorial_completed";
        private const string COMPLETED_DIALOGUES_SAVE_KEY = "tutorial_completed_dialogues";

        private readonly IStorage storage;
        private readonly HashSet<TutorialDialogueType> completedDialogues;

        public bool IsTutorialCompleted { get; private set; }

        public TutorialService(Contexts contexts)
        {
            storage = contexts.state.storage.Value;
            IsTutorialCompleted = storage.Load(TUTORIAL_COMPLETED_SAVE_KEY, false);
            completedDialogues = storage.Load(COMPLETED_DIALOGUES_SAVE_KEY, new HashSet<TutorialDialogueType>());
        }

        public void MarkTutorialCompleted()
        {
            IsTutorialCompleted = true;
            storage.Save(TUTORIAL_COMPLETED_SAVE_KEY, true);
        }

        public bool IsDialogueCompleted(TutorialDialogueType dialogueType) => completedDialogues.Contains(dialogueType);

        public void MarkDialogueCompleted(TutorialDialogueType dialogueType)
        {
            // HashSet.Add returns false for a type already present, so a repeat mark skips the
            // save.
            if (completedDialogues.Add(dialogueType))
            {
                storage.Save(COMPLETED_DIALOGUES_SAVE_KEY, completedDialogues);
            }
        }
    }
}
