/*
 * Records an extra prize on a GameEntity as a RoomRewardType paired with an integer amount, both
 * held in RoomPrizeComponents.ExtraPrizeAmountComponent.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public RoomPrizeComponents.ExtraPrizeAmountComponent extraPrizeAmount { get { return (RoomPrizeComponents.ExtraPrizeAmountComponent)GetComponent(GameComponentsLookup.ExtraPrizeAmount); } }
    public bool hasExtraPrizeAmount { get { return HasComponent(GameComponentsLookup.ExtraPrizeAmount); } }

    /// <summary>
    /// Both fields are set together because an instance reused from the pool by CreateComponent
    /// could otherwise carry over an earlier RewardType or amount.
    /// </summary>
    public void AddExtraPrizeAmount(RoomRewardType newRewardType, int newExtraPrizeAmount)
    {
        var index = GameComponentsLookup.ExtraPrizeAmount;
        var component = (RoomPrizeComponents.ExtraPrizeAmountComponent)CreateComponent(index, typeof(RoomPrizeComponents.ExtraPrizeAmountComponent));
        component.RewardType = newRewardType;
        component.ExtraPrizeAmount = newExtraPrizeAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// An entity holds at most one component per index, so a new reward type replaces the old one
    /// rather than adding to it; replacing with an amount of 5 discards any earlier amount.
    /// </summary>
    public void ReplaceExtraPrizeAmount(RoomRewardType newRewardType, int newExtraPrizeAmount)
    {
        var index = GameComponentsLookup.ExtraPrizeAmount;
        var component = (RoomPrizeComponents.ExtraPrizeAmountComponent)CreateComponent(index, typeof(RoomPrizeComponents.ExtraPrizeAmountComponent));
        component.RewardType = newRewardType;
        component.ExtraPrizeAmount = newExtraPrizeAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveExtraPrizeAmount()
    {
        RemoveComponent(GameComponentsLookup.ExtraPrizeAmount);
    }
}
