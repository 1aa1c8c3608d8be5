/*
 * Clears skin switcher stands whose player has left the game. Whenever any entity loses the Player
 * component, Execute takes a snapshot of the remaining players. It then disables every stand whose
 * controller id matches no player id: it resets the stand's interaction and confirm flags, drops
 * its current player and switches its view to disabled.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
public class SkinSwitcherDeletePlayerSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> skinSwitcherGroup;

    public SkinSwitcherDeletePlayerSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        skinSwitcherGroup = contexts.game.GetGroup(GameMatcher.SkinSwitcherView);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // The removed entity e is not read. Each pass rechecks all stands against the players
            // still present, so a stand is disabled no matter which removal triggered the pass.
            var gameEntities = gameContext.GetGroup(GameMatcher.Player).GetEntities();

            foreach (var skinSwitcher in skinSwitcherGroup)
            {
                if (!PlayerExists(gameEntities, skinSwitcher))
                {
                    DisableSwitcher(skinSwitcher);
                }
            }
        }
    }

    private void DisableSwitcher(GameEntity skinSwitcher)
    {
        skinSwitcher.isInteractable = false;
        skinSwitcher.isSkinSwitcherConfirmDone = false;
        skinSwitcher.isSkinSwitcherConfirm = false;

        // Entitas throws when asked to remove a component the entity lacks, so this guard is
        // needed.
        if (skinSwitcher.hasSkinSwitcherCurrentPlayer)
        {
            skinSwitcher.RemoveSkinSwitcherCurrentPlayer();
        }

        skinSwitcher.skinSwitcherView.Value.SetDisabled();
    }

    private bool PlayerExists(GameEntity[] players, GameEntity skinSwitcher)
    {
        return players.Any(p => p.player.PlayerId == skinSwitcher.inputControllerId.Value);
    }
}
}
