/*
 * Sets each controller entity's disconnect-action flag from the Disconnect button, true only on
 * the frame the button first goes down.
 */
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadDisconnectActionSystem : InputReadActionSystem
  {
    public InputReadDisconnectActionSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var disconnectCheck = rePlayer.GetButtonDown(RInput.Disconnect);
      inputController.isInputDisconnectAction = disconnectCheck;
    }
  }
}
