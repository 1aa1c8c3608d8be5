/*
 * Console cheats for the tutorial: one marks it complete and asks for the Lobby scene, the other
 * requests a chosen tutorial dialogue.
 */
using JetBrains.Annotations;
using SickDev.CommandSystem;

namespace Velravex.Cheats
{
    public class TutorialCheats
    {
        private const string CLASS_NAME = "Tutorial";

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void Complete()
        {
            var context = Contexts.sharedInstance.state;
            // The completion mark is set before the scene request is created.
            context.tutorialService.Value.MarkTutorialCompleted();
            // The scene change is not done here. This step only creates an entity that carries a
            // LoadSceneRequest.
            var loadSceneRequest = context.CreateEntity();
            loadSceneRequest.AddLoadSceneRequest("Lobby");
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void ShowTutorialDialogue(TutorialDialogueType dialogueType)
        {
            var context = Contexts.sharedInstance.state;
            var sceneCompleteEntity = context.CreateEntity();
            sceneCompleteEntity.AddShowTutorialDialogueRequest(dialogueType);
        }
    }
}
