using System.Linq;
using Rewired;
using Entitas;

namespace Velravex
{
  /// <summary>
  /// Manages joining and controller assignment through the system player, and reads input that
  /// belongs to no user.
  /// </summary>
  public class InputReadNonUserActionsSystem : IExecuteSystem
  {
    private readonly IGroup<StateEntity> usersGroup;
    private readonly InputContext inputContext;
    private readonly IGroup<InputEntity> controllersGroup;


    public InputReadNonUserActionsSystem(Contexts contexts)
    {
      controllersGroup = contexts.input.GetGroup(InputMatcher.InputController);
      usersGroup = contexts.state.GetGroup(StateMatcher.User);
      inputContext = contexts.input;
    }

    public void Execute()
    {
      // In player order, so a join takes the lowest free player (the group's order changes once the
      // input context is emptied with a scene and its entities are made again).
      foreach (var inputEntity in controllersGroup.GetEntities().OrderBy(x => x.inputControllerId.Value))
      {
        var player = ReInput.players.GetPlayer(inputEntity.inputControllerId.Value);
        var hasController = player.controllers.Joysticks.Any() || player.controllers.hasKeyboard;

        // If existing player controller is not assigned to user, we should remove it.
        if (hasController && !IsUserForThisPlayer(player.id))
        {
          // Controllers are taken from a player that has no user, and that player is then treated
          // as having none.
          player.controllers.ClearAllControllers();
          hasController = false;
        }

        // Only players without controllers may join, unless controller changes are allowed.
        if (inputContext.isInputAllowChangingController || !hasController)
        {
          // Unused devices are pooled on the system player so its join press can be detected on
          // any of them.
          ReassignUnusedControllers();
          CheckJoinAction(player, inputEntity);
        }
      }

      // Runs even while input is locked, so options can still be read.
      CheckOtherActions();
    }

    private static void ReassignUnusedControllers()
    {
      var systemPlayer = ReInput.players.GetSystemPlayer();

      // Assigns all active usable controllers to unassigned users.
      // There can't be any ghost controllers because we are using only one system player.
      foreach (var joystick in ReInput.controllers.Joysticks)
      {
        // If there is no player with this controller, we should assign it to system player.
        var controllerAssigned =
          ReInput.players.Players.Any(p => p.controllers.Joysticks.Contains(joystick));

        if (!controllerAssigned)
        {
          // The true argument removes the joystick from any other player when it is added.
          systemPlayer.controllers.AddController(joystick, true);
        }
      }

      // Keyboard should be reassigned too, because it is searching for input too.
      if (ReInput.players.Players.All(p => !p.controllers.hasKeyboard))
      {
        systemPlayer.controllers.AddController(ReInput.controllers.Keyboard, true);
      }
    }

    private void CheckJoinAction(Player rePlayer, InputEntity controller)
    {
      var systemPlayer = ReInput.players.GetSystemPlayer();
      // The join action is read from the system player, which holds every unassigned device.
      if (!systemPlayer.GetButtonDown(RInput.JoinAction))
      {
        return;
      }

      var inputSources = systemPlayer.GetCurrentInputSources(RInput.JoinAction);
      // Only the first source is used when several devices press join on the same frame.
      var inputSource = inputSources.First();

      // Only one keyboard connector is allowed.
      if (inputSource.controllerType == ControllerType.Keyboard)
      {
        var hasKeyboard = ReInput.players.Players.Any(p => p.controllers.hasKeyboard);
        if (!hasKeyboard)
        {
          AssignInputToPlayer(rePlayer, controller, InputControllerType.Keyboard);
          // A keyboard join is ignored while any player already owns the keyboard.
          rePlayer.controllers.AddController(ControllerType.Keyboard, 0, true);
        }
      }

      // Connected controller is automatically added to system controller.
      if (inputSource.controllerType == ControllerType.Joystick)
      {
        // Only controllers that aren't assigned to some player can be reassigned.
        var canAssign =
          ReInput.players.Players.All(p => !p.controllers.Joysticks.Contains(inputSource.controller));

        // A joystick already owned by a player cannot be taken by a join.
        if (canAssign)
        {
          AssignInputToPlayer(rePlayer, controller, InputControllerType.Gamepad);
          rePlayer.controllers.AddController(inputSource.controller, true);
        }
      }
    }

    private void AssignInputToPlayer(Player rePlayer, InputEntity controller,
      InputControllerType controllerType)
    {
      // Controllers are cleared first, so the player ends up with exactly the device added next.
      rePlayer.controllers.ClearAllControllers();
      // Setting false then true removes and re-adds the flag, so reactive systems see the join
      // again even if the flag was already set.
      controller.isInputJoinAction = false;
      controller.isInputJoinAction = true;

      controller.ReplaceInputController(controllerType);
      // A successful join clears the lost-controller flag for the matching user.
      MarkUserWithController(controller.inputControllerId.Value);
    }

    private void CheckOtherActions()
    {
      var systemPlayer = ReInput.players.GetSystemPlayer();
      var optionsCheck = systemPlayer.GetButtonDown(RInput.OptionsAction);

      inputContext.nonUserInputEntity.isInputOptionsAction = optionsCheck;
    }

    private bool IsUserForThisPlayer(int rePlayerId)
    {
      // A user matches when its Id equals the Rewired player id.
      foreach (var user in usersGroup)
      {
        if (user.user.Id == rePlayerId)
        {
          return true;
        }
      }

      return false;
    }

    private void MarkUserWithController(int controllerId)
    {
      foreach (var user in usersGroup)
      {
        if (user.user.Id == controllerId)
        {
          user.isUserControllerLost = false;
        }
      }
    }
  }
}
