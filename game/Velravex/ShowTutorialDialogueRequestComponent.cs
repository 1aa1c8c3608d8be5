/*
 * State request component carrying which tutorial dialogue type to show.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class ShowTutorialDialogueRequestComponent : IComponent
    {
        public TutorialDialogueType Value;
    }
}
