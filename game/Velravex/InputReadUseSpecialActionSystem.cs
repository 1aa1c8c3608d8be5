/*
 * Sets each controller entity's use-special flag from the UseSpecial button, true only on the
 * frame the button is released, not pressed.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadUseSpecialActionSystem : InputReadActionSystem
  {
    public InputReadUseSpecialActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var useValue = rePlayer.GetButtonUp(RInput.UseSpecial);
      inputController.isInputUseSpecialAction = useValue;
    }
  }
}
