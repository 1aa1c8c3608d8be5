/*
 * Splits SwitchSpecial by hold time: a release within 0.3 seconds sets the swap flag, reaching 0.3
 * seconds held sets the drop flag, and drop is forced false on any frame swap fires.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadSpecialsActionsSystem : InputReadActionSystem
  {
    public InputReadSpecialsActionsSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var inputValue = rePlayer.GetButtonTimedPressUp(RInput.SwitchSpecial,
                         0f, 0.3f);
      var dropValue = !inputValue && rePlayer.GetButtonTimedPressDown(RInput.SwitchSpecial,
        0.3f);

      inputController.isInputSwapSpecialAction = inputValue;
      inputController.isInputDropSpecialAction = dropValue;
    }
  }
}
