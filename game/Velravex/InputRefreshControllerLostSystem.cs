/*
 * Reacts whenever any user's controller-lost flag is added or removed. If any user still has a
 * lost controller it pauses the game, posts a UI data entity asking for the controller-lost
 * screen, and locks all input; otherwise it posts a hide entity and unlocks input.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Velravex.Ui;

namespace Velravex
{
  public class InputRefreshControllerLostSystem : ReactiveSystem<StateEntity>
  {
    private readonly IGroup<StateEntity> usersGroup;
    private readonly UiContext uiContext;
    private readonly InputContext inputContext;

    public InputRefreshControllerLostSystem(Contexts contexts) : base(contexts.state)
    {
      usersGroup = contexts.state.GetGroup(StateMatcher.User);
      uiContext = contexts.ui;
      inputContext = contexts.input;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
      return context.CreateCollector(StateMatcher.UserControllerLost.AddedOrRemoved());
    }

    protected override bool Filter(StateEntity entity)
    {
      return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
      // The triggering entities are ignored and the whole users group decides, so one user
      // regaining a controller doesn't unlock input while another is still lost.
      if (usersGroup.GetEntities().Any(u => u.isUserControllerLost))
      {
        Contexts.sharedInstance.state.isPause = true;
        uiContext.CreateUiDataEntity().AddUiControllerLost(true);
        inputContext.isInputLockAllInputs = true;
      }
      else
      {
        uiContext.CreateUiDataEntity().AddUiControllerLost(false);
        inputContext.isInputLockAllInputs = false;
      }
    }
  }
}
