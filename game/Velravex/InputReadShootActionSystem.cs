/*
 * Uses GetButton, so unlike the press-only readers the shoot flag stays true on every frame the
 * Shoot button is held.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadShootActionSystem : InputReadActionSystem
  {
    public InputReadShootActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var inputValue = rePlayer.GetButton(RInput.Shoot);
      inputController.isInputShootAction = inputValue;
    }
  }
}
