/*
 * Stores an integer healing bonus on a GameEntity in HealingBonusAmountComponent, with a getter, a
 * presence check and an Add method.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public HealingBonusAmountComponent healingBonusAmount { get { return (HealingBonusAmountComponent)GetComponent(GameComponentsLookup.HealingBonusAmount); } }
    public bool hasHealingBonusAmount { get { return HasComponent(GameComponentsLookup.HealingBonusAmount); } }

    /// <summary>
    /// AddComponent throws if the bonus is already attached, so check hasHealingBonusAmount first.
    /// </summary>
    public void AddHealingBonusAmount(int newValue)
    {
        var index = GameComponentsLookup.HealingBonusAmount;
        var component = (HealingBonusAmountComponent)CreateComponent(index, typeof(HealingBonusAmountComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }
}
