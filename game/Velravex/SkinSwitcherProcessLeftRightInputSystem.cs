/*
 * Turns a left or right input into a skin switch direction on the stand bound to the same
 * controller. Each input is paired with the first unconfirmed stand that holds a player and has a
 * matching controller id. Inputs with no such stand are dropped. Each remaining pair sets
 * SkinSwitchDirection when the helper allows input.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Sirenix.Utilities;
using UnityEngine;

namespace Velravex
{
public class SkinSwitcherProcessLeftRightInputSystem : ReactiveSystem<InputEntity>
{
    private readonly IGroup<GameEntity> switcherViewWithCurrentPlayer;

    public SkinSwitcherProcessLeftRightInputSystem(Contexts contexts) : base(contexts.input)
    {
        switcherViewWithCurrentPlayer =
            contexts.game.GetGroup(
                GameMatcher.SkinSwitcherCurrentPlayer.AllOf(GameMatcher.SkinSwitcherView)
                    .NoneOf(GameMatcher.SkinSwitcherConfirm));
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.InputLeftRight.Added());
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasInputControllerId;
    }

    protected override void Execute(List<InputEntity> inputEntity)
    {
        inputEntity
            .Select(CreateInputSkinSwitcherPair)
            .Where(pair => pair.Value != null)
            .ToList()
            .ForEach(
                i =>
                {
                    if (SkinSwitcherHelper.IsInputAllowed(i.Value))
                    {
                        // If one controller sends several inputs in the same batch, each replaces
                        // the one before, so the last direction in the list wins.
                        i.Value.ReplaceSkinSwitchDirection(i.Key.inputLeftRight.direction);
                    }
                }
            );
    }


    private KeyValuePair<InputEntity, GameEntity> CreateInputSkinSwitcherPair(InputEntity input)
    {
        return new KeyValuePair<InputEntity, GameEntity>(
            input,
            FindSwitcherViewWithControllerId(input.inputControllerId.Value)
        );
    }

    private GameEntity FindSwitcherViewWithControllerId(int controllerId)
    {
        foreach (var e in switcherViewWithCurrentPlayer)
        {
            if (e.inputControllerId.Value == controllerId)
            {
                return e;
            }
        }

        // Execute filters out this null, so a controller without a ready stand is ignored.
        return null;
    }
}
}
