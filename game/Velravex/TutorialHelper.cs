namespace Velravex
{
    public static class TutorialHelper
    {
        public static bool IsDialogueCompleted(TutorialDialogueType dialogueType)
            => Contexts.sharedInstance.state.tutorialService.Value.IsDialogueCompleted(dialogueType);

        /// <summary>
        /// Asks for the dialogue to be shown unless it was already seen to the end.
        /// </summary>
        public static void RequestDialogueIfNeeded(TutorialDialogueType dialogueType)
        {
            if (IsDialogueCompleted(dialogueType))
            {
                return;
            }

            Contexts.sharedInstance.state.CreateEntity().AddShowTutorialDialogueRequest(dialogueType);
        }
    }
}
