using System.Linq;
using Rewired;
using Entitas;

namespace Velravex
{
  /// <summary>
  /// Runs only from the controller-disconnected event it subscribes to in its constructor, so it
  /// never runs per frame.
  /// </summary>
  public class InputHandleDisconnectedControllerSystem : ISystem
  {
    private readonly IGroup<GameEntity> playersGroup;
    private readonly IGroup<StateEntity> usersGroup;

    public InputHandleDisconnectedControllerSystem(Contexts contexts)
    {
      playersGroup = contexts.game.GetGroup(GameMatcher.Player);
      usersGroup = contexts.state.GetGroup(StateMatcher.User);

      // The handler is never removed, so each constructed instance keeps receiving disconnect
      // events.
      ReInput.ControllerDisconnectedEvent +=  HandleDisconnected;
    }

    private void HandleDisconnected(ControllerStatusChangedEventArgs obj)
    {
      foreach (var user in usersGroup)
      {
        // We don't want to register lost controller when game didn't start.
        if (!playersGroup.GetEntities().Any(p => p.player.PlayerId == user.user.Id))
        {
          continue;
        }

        var player = ReInput.players.GetPlayer(user.user.Id);
        var controllers = player.controllers.Controllers;

        // If player doesn't have any controllers left, we know that the
        // controller he was using has been disconnected.
        if (!controllers.Any())
        {
          // Setting this flag triggers InputRefreshControllerLostSystem, which pauses the game and
          // locks all input.
          user.isUserControllerLost = true;
          player.controllers.ClearAllControllers();
        }
      }
    }
  }
}
