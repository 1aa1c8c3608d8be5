/*
 * Reads the ChangeTarget axis as two buttons: its positive side going down sets the next-target
 * flag and its negative side going down sets the previous-target flag, each for one frame.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadChangeTargetActionSystem : InputReadActionSystem
  {
    public InputReadChangeTargetActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var nextValue = rePlayer.GetButtonDown(RInput.ChangeTarget);
      var prevValue = rePlayer.GetNegativeButtonDown(RInput.ChangeTarget);
      inputController.isInputChangeTargetNext = nextValue;
      inputController.isInputChangeTargetPrevious = prevValue;
    }
  }
}
