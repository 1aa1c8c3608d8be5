/*
 * Handles a disconnect action on a skin switcher stand that has a player but has not yet
 * confirmed. Each collected input must carry a controller id. A stand in the group matches when
 * its id equals that controller id and the helper allows input for it. For each match, every user
 * with that id in the state context is flagged destroyed, and so is the stand's player.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
public class SkinSwitcherProcessCancelInputSystem : ReactiveSystem<InputEntity>
{
    private readonly IGroup<GameEntity> switcherViewWithCurrentPlayer;
    private readonly IGroup<StateEntity> usersGroup;

    public SkinSwitcherProcessCancelInputSystem(Contexts contexts) : base(contexts.input)
    {
        // Stands that carry SkinSwitcherConfirm are excluded, so a disconnect after confirming
        // does nothing here.
        switcherViewWithCurrentPlayer =
            contexts.game.GetGroup(
                GameMatcher.SkinSwitcherCurrentPlayer.AllOf(GameMatcher.SkinSwitcherView)
                    .NoneOf(GameMatcher.SkinSwitcherConfirm));
        usersGroup = contexts.state.GetGroup(StateMatcher.User);
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.InputDisconnectAction.Added());
    }

    protected override bool Filter(InputEntity entity)
    {
        // The flag is checked again because it may have been removed after the input was
        // collected.
        return entity.hasInputControllerId && entity.isInputDisconnectAction;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var e in entities)
        {
            ProcessInput(e);
        }
    }

    private void ProcessInput(InputEntity inputEntity)
    {
        foreach (var switchView in switcherViewWithCurrentPlayer)
        {
            if (SkinSwitcherHelper.IsInputAllowed(switchView) &&
                switchView.inputControllerId.Value == inputEntity.inputControllerId.Value)
            {
                DestroyUser(switchView.inputControllerId.Value);

                switchView.skinSwitcherCurrentPlayer.Player.isDestroyed = true;
            }
        }
    }

    private void DestroyUser(int userId)
    {
        foreach (var entity in usersGroup)
        {
            if (entity.user.Id == userId)
            {
                entity.isDestroyed = true;
            }
        }
    }
}
}
