/*
 * Turns the raw LeftRight axis into a three-way direction per controller and replaces the entity's
 * left-right component only when that direction changes, so listeners see one change per switch
 * rather than one per frame.
 */
using System.Collections.Generic;
using UnityEngine;
using Rewired;
using Entitas;

namespace Velravex
{
  public class InputReadLeftRightSystem : InputReadActionSystem
  {
    /// <summary>
    /// Last direction written for each controller id; an id with no entry counts as NONE, so a
    /// controller that starts centred writes nothing.
    /// </summary>
    private readonly Dictionary<int, LeftRightDirection> switchDirectionMap =
      new Dictionary<int, LeftRightDirection>();

    public InputReadLeftRightSystem(Contexts contexts) : base(contexts)
    {
    }

    protected override void ReadInput(Player rePlayer, InputEntity inputController)
    {
      var controllerId = inputController.inputControllerId.Value;
      var value = rePlayer.GetAxisRaw(RInput.LeftRight);

      var direction = GetDirection(value);
      var lastDirection = GetLastDirection(controllerId);

      // Holding right for many frames yields RIGHT each time, so only the first of those frames
      // writes; returning to centre then writes NONE once.
      if (direction != lastDirection)
      {
        switchDirectionMap[controllerId] = direction;
        inputController.ReplaceInputLeftRight(direction);
      }
    }

    private LeftRightDirection GetLastDirection(int controllerId)
    {
      if (!switchDirectionMap.TryGetValue(controllerId, out var direction))
      {
        return LeftRightDirection.NONE;
      }

      return direction;
    }

    private LeftRightDirection GetDirection(float value)
    {
      // The axis is raw, so any nonzero value, however small, already counts as a direction.
      if (value == 0)
      {
        return LeftRightDirection.NONE;
      }

      if (value > 0)
      {
        return LeftRightDirection.RIGHT;
      }

      return LeftRightDirection.LEFT;
    }
  }
}
