/*
 * Sets each controller entity's dash flag from the Dash button, true only on the frame the press
 * begins.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadDashActionSystem : InputReadActionSystem
  {
    public InputReadDashActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var inputValue = rePlayer.GetButtonDown(RInput.Dash);
      inputController.isInputDashAction = inputValue;
    }
  }
}
