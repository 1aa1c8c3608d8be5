/*
 * Prepares a player once a skin switcher stand receives it. Each stand must have gained
 * SkinSwitcherCurrentPlayer and have a view. If the helper reports the player's skin as taken, the
 * player is moved to another skin. The stand then shows the player's id and color, and its
 * confirm-done flag is cleared. Finally the player's view is parented at the origin of the stand's
 * container, and the player is made incapacitated.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
public class SkinSwitcherProcessPlayerAddedSystem : ReactiveSystem<GameEntity>
{
    public SkinSwitcherProcessPlayerAddedSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.SkinSwitcherCurrentPlayer.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasSkinSwitcherView;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var currentPlayer = e.skinSwitcherCurrentPlayer.Player;

            DefineInitialSkin(currentPlayer);

            e.skinSwitcherView.Value.SetPlayerAdded(
                currentPlayer.player.PlayerId,
                currentPlayer.playerColor.Value
            );

            e.isSkinSwitcherConfirmDone = false;

            var playerView = currentPlayer.view.Value;

            playerView.transform.SetParent(e.skinSwitcherView.Value.PlayerContainer, worldPositionStays: false);
            // With worldPositionStays false, the local offset the view had under its old parent is
            // kept, so it is zeroed here to place the player at the container origin.
            playerView.transform.localPosition = Vector3.zero;

            SkinSwitcherHelper.SetPlayerIncapacitated(currentPlayer, true);
        }
    }

    private void DefineInitialSkin(GameEntity player)
    {
        var playerId = player.player.PlayerId;
        var skinName = player.skinCurrent.Value;

        if (SkinSwitcherHelper.IsPlayerSkinUsedByAnyoneElse(playerId, skinName))
        {
            var possibleSkins = SkinSwitcherHelper.GetPossibleSkins(player.player.PlayerId, assignToUsers: true);
            player.ReplaceSkinCurrent(possibleSkins.First());
        }
    }
}
}
