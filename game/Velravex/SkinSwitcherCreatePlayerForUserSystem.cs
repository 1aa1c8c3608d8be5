/*
 * Gives each newly added user a player on every skin switcher stand bound to that user's
 * controller id. Entitas collects the state entities that gained User. Execute checks each one
 * against all stands in the SkinSwitcherView group, creates a player through the game's factory
 * and stores it on the matching stand.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
public class SkinSwitcherCreatePlayerForUserSystem : ReactiveSystem<StateEntity>
{
    private readonly GameContext gameContext;
    private readonly StateContext stateContext;
    private readonly IGroup<GameEntity> skinSwitcherGroup;

    public SkinSwitcherCreatePlayerForUserSystem(Contexts contexts)
        : base(contexts.state)
    {
        gameContext = contexts.game;
        stateContext = contexts.state;
        skinSwitcherGroup = contexts.game.GetGroup(GameMatcher.SkinSwitcherView);
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.User.Added());
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var user in entities)
        {
            foreach (var skinSwitcher in skinSwitcherGroup)
            {
                if (skinSwitcher.inputControllerId.Value == user.user.Id)
                {
                    // Unlike the existing-users system, this path applies no saved skin from user
                    // data.
                    var player = gameContext.playerFactory.Value.CreatePlayer(
                        stateContext.settingsEntity.playerSettings.Value
                        , user.user.Id
                        , false
                    );
                    // If the stand already had a player, this call overwrites it but does not
                    // destroy it.
                    skinSwitcher.ReplaceSkinSwitcherCurrentPlayer(player);
                }
            }
        }
    }
}
}
