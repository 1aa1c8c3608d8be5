/*
 * Sets each controller entity's confirm flag from the Confirm button, true only on the frame the
 * press begins.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadConfirmActionSystem : InputReadActionSystem
  {
    public InputReadConfirmActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var inputValue = rePlayer.GetButtonDown(RInput.Confirm);
      inputController.isInputConfirm = inputValue;
    }
  }
}
