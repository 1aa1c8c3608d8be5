/*
 * Sets each controller entity's alternative-interact flag to true only on the frame the
 * AlternativeInteract button goes down, and false on all other frames.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadAlternativeInteractActionSystem : InputReadActionSystem
  {
    public InputReadAlternativeInteractActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var inputValue = rePlayer.GetButtonDown(RInput.AlternativeInteract);
      inputController.isInputAlternativeInteract = inputValue;
    }
  }
}
