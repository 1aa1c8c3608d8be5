/*
 * Sets each controller entity's cancel-action flag from the CancelAction button, true only on the
 * frame the press begins.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadCancelActionSystem : InputReadActionSystem
  {
    public InputReadCancelActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var inputValue = rePlayer.GetButtonDown(RInput.CancelAction);
      inputController.isInputCancelAction = inputValue;
    }
  }
}
