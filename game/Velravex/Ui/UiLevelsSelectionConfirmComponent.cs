/*
 * Empty flag component on game entities that marks a confirmed level selection.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Game]
    public class UiLevelsSelectionConfirmComponent :IComponent
    {
    }
}
