/*
 * Same timing split for SwitchWeapon: releasing within 0.3 seconds of holding sets the swap flag,
 * while reaching 0.3 seconds held sets the drop flag.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadWeaponActionsSystem : InputReadActionSystem
  {
    public InputReadWeaponActionsSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var inputValue = rePlayer.GetButtonTimedPressUp(RInput.SwitchWeapon,
        0f, 0.3f);
      var dropValue = !inputValue && rePlayer.GetButtonTimedPressDown(RInput.SwitchWeapon,
        0.3f);

      inputController.isInputSwapWeaponAction = inputValue;
      inputController.isInputDropWeaponAction = dropValue;
    }
  }
}
