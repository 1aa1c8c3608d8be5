/*
 * Sets each controller entity's interact flag from the Interact button, true only on the frame the
 * press begins.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadInteractActionSystem : InputReadActionSystem
  {
    public InputReadInteractActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var inputValue = rePlayer.GetButtonDown(RInput.Interact);
      inputController.isInputInteract = inputValue;
    }
  }
}
