/*
 * Confirms a player's chosen skin at a skin switcher stand, then makes other stands give up that
 * skin. Confirm inputs are ignored while any ReadyAreaFullyReady entity exists. Otherwise each
 * input confirms the matching unconfirmed stands that the view and the helper allow. After every
 * input, RefreshPossibleSkins moves still-choosing players off skins the helper reports as taken.
 * ProcessConfirm sets SkinSwitcherConfirm at once, and a view callback sets
 * SkinSwitcherConfirmDone later.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Sirenix.Utilities;
using UnityEngine;

namespace Velravex
{
public class SkinSwitcherProcessConfirmInputSystem : ReactiveSystem<InputEntity>
{
    private readonly IGroup<GameEntity> switcherViewWithCurrentPlayer;
    private readonly IGroup<GameEntity> readyAreaGroup;
    private readonly UiContext uiContext;

    public SkinSwitcherProcessConfirmInputSystem(Contexts contexts) : base(contexts.input)
    {
        readyAreaGroup = contexts.game.GetGroup(GameMatcher.ReadyAreaFullyReady);
        switcherViewWithCurrentPlayer =
            contexts.game.GetGroup(
                GameMatcher.SkinSwitcherCurrentPlayer.AllOf(GameMatcher.SkinSwitcherView)
                    .NoneOf(GameMatcher.SkinSwitcherConfirm));
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.InputConfirm.Added());
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasInputControllerId && entity.isInputConfirm;
    }

    protected override void Execute(List<InputEntity> inputEntity)
    {
        // Entitas clears the collector before Execute runs, so confirms pressed while the area is
        // fully ready are dropped, not delayed.
        if (readyAreaGroup.count > 0)
        {
            return;
        }

        foreach (var e in inputEntity)
        {
            // The filter runs over the GetEntities array rather than the live group because
            // ProcessConfirm adds SkinSwitcherConfirm, which removes the stand from the group in
            // the middle of the loop.
            switcherViewWithCurrentPlayer.GetEntities().Where(
                    viewEntity => viewEntity.inputControllerId.Value == e.inputControllerId.Value
                                  && !viewEntity.isSkinSwitcherConfirmDone
                                  && viewEntity.skinSwitcherView.Value.CanBeConfirmed())
                .ForEach(
                    entity =>
                    {
                        if (SkinSwitcherHelper.IsInputAllowed(entity))
                        {
                            ProcessConfirm(entity);
                        }
                    }
                );
            RefreshPossibleSkins();
        }
    }

    private void ProcessConfirm(GameEntity entity)
    {
        // This flag pulls the stand out of the stand groups used by the left-right, cancel and
        // confirm systems, so no further input of those kinds reaches it.
        entity.isSkinSwitcherConfirm = true;

        var player = entity.skinSwitcherCurrentPlayer.Player;

        player.movementView.Value.Move(0.1f);
        player.skinView.Value.ConfirmPlayerSkin(player.skinCurrent.Value);

        entity.skinSwitcherView.Value.DoConfirmation(
            () =>
            {
                // The callback may run later. The player is marked done and stopped only if it
                // still has a movement view at that point.
                if (player.hasMovementView)
                {
                    entity.isSkinSwitcherConfirmDone = true;
                    player.movementView.Value.Move(0);
                }
            }
        );

        entity.isInteractableSomeoneInRange = false;
    }

    private void RefreshPossibleSkins()
    {
        foreach (var skinSwitcher in switcherViewWithCurrentPlayer)
        {
            var player = skinSwitcher.skinSwitcherCurrentPlayer.Player;

            var playerId = player.player.PlayerId;
            var skinCurrent = player.skinCurrent.Value;

            if (SkinSwitcherHelper.IsPlayerSkinUsedByAnyoneElse(playerId, skinCurrent))
            {
                var possibleSkins = SkinSwitcherHelper.GetPossibleSkins(player.player.PlayerId, assignToUsers: true);
                player.ReplaceSkinCurrent(possibleSkins.First());

                skinSwitcher.skinSwitcherView.Value.ShowSwitchDirection(LeftRightDirection.NONE);
            }
        }
    }
}
}
