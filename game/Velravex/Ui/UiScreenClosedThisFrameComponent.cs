/*
 * UI-context flag component with no data; its presence marks that a screen closed this frame.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui]
    public sealed class UiScreenClosedThisFrameComponent : Entitas.IComponent
    {
    }
}
