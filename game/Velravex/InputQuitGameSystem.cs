/*
 * Each frame, quits the application when Escape is pressed while at least one user is flagged as
 * having lost their controller; otherwise it does nothing.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
  public class InputQuitGameSystem : IExecuteSystem
  {
    private readonly IGroup<StateEntity> usersWithLostController;

    public InputQuitGameSystem(Contexts contexts)
    {
      usersWithLostController = contexts.state.GetGroup(StateMatcher.UserControllerLost);
    }

    public void Execute()
    {
      if (usersWithLostController.count > 0 && Input.GetKeyDown(KeyCode.Escape))
      {
        ProjectHelper.QuitApplication();
      }
    }
  }
}
