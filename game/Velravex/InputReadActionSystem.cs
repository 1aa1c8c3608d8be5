/*
 * Base for per-frame input readers: Execute walks every input-controller entity, fetches the
 * Rewired player whose id equals the entity's controller id, and hands both to the subclass's
 * ReadInput.
 */
using Entitas;
using Rewired;

namespace Velravex
{
  public abstract class InputReadActionSystem : IExecuteSystem
  {
    private readonly InputContext inputContext;
    private readonly IGroup<InputEntity> controllersGroup;

    protected InputReadActionSystem(Contexts contexts)
    {
      inputContext = contexts.input;
      controllersGroup = contexts.input.GetGroup(InputMatcher.InputController);
    }

    public void Execute()
    {
      // While all inputs are locked no entity is written, so every flag keeps the value it had
      // before the lock.
      if (inputContext.isInputLockAllInputs)
      {
        return;
      }

      foreach (var inputEntity in controllersGroup)
      {
        var player = ReInput.players.GetPlayer(inputEntity.inputControllerId.Value);
        ReadInput(player, inputEntity);
      }
    }

    protected abstract void ReadInput(Player rePlayer, InputEntity inputController);
  }
}
