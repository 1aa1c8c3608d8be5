/*
 * Each frame replaces the controller entity's move component with the raw two-axis vector from
 * MoveHorizontal and MoveVertical, zero when idle.
 */
using UnityEngine;
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadMoveSystem : InputReadActionSystem
  {
    public InputReadMoveSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var move = rePlayer.GetAxis2DRaw(RInput.MoveHorizontal, RInput.MoveVertical);
      inputController.ReplaceInputMove(move);
    }
  }
}
