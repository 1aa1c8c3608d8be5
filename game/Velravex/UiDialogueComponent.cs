/*
 * UiDialogueRefreshSystem adds this to new ui entities; its Any event passes the dialogue.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiDialogueComponent : IComponent
    {
        public TutorialDialogue Dialogue;
    }
}
