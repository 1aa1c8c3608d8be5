/*
 * Sets each controller entity's options-action flag from the OptionsAction button, true only on
 * the frame the press begins.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadOptionsActionSystem : InputReadActionSystem
  {
    public InputReadOptionsActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var optionsCheck = rePlayer.GetButtonDown(RInput.OptionsAction);
      inputController.isInputOptionsAction = optionsCheck;
    }
  }
}
