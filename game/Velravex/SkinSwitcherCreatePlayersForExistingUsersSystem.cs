/*
 * Covers the reverse order from the user-added system: when skin switcher stands appear, each new
 * stand whose controller id matches an existing user gets a freshly created player. The state
 * context's User group supplies the users, and the collector supplies only the stands that just
 * gained SkinSwitcherView. If the user has stored player data, its skin becomes the new player's
 * current skin before the stand takes the player.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
public class SkinSwitcherCreatePlayersForExistingUsersSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly StateContext stateContext;
    private readonly IGroup<StateEntity> usersGroup;
    private readonly IGroup<GameEntity> skinSwitcherGroup;

    public SkinSwitcherCreatePlayersForExistingUsersSystem(Contexts contexts)
        : base(contexts.game)
    {
        gameContext = contexts.game;
        stateContext = contexts.state;
        usersGroup = contexts.state.GetGroup(StateMatcher.User);
        skinSwitcherGroup = contexts.game.GetGroup(GameMatcher.SkinSwitcherView);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.SkinSwitcherView.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Only the newly added stands are checked against every user, so a stand already holding a
        // player keeps it.
        foreach (var user in usersGroup)
        {
            foreach (var skinSwitcher in entities)
            {
                if (skinSwitcher.inputControllerId.Value == user.user.Id)
                {
                    // A player is created for each matching stand and user pair, so if two new
                    // stands share one controller id, each gets its own player.
                    var gameEntity = gameContext.playerFactory.Value.CreatePlayer(
                        stateContext.settingsEntity.playerSettings.Value
                        , user.user.Id
                        , false
                    );

                    // Without saved data, this code leaves the skin untouched.
                    if (user.hasUserPlayerData)
                    {
                        gameEntity.ReplaceSkinCurrent(user.userPlayerData.Value.Skin);
                    }

                    skinSwitcher.ReplaceSkinSwitcherCurrentPlayer(gameEntity);
                }
            }
        }
    }
}
}
