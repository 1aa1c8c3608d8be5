/*
 * Stores fire damage on a GameEntity as an integer amount and the Team it applies to, read through
 * fireDamage and set through Add, Replace or Remove.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FireDamageComponent fireDamage { get { return (FireDamageComponent)GetComponent(GameComponentsLookup.FireDamage); } }
    public bool hasFireDamage { get { return HasComponent(GameComponentsLookup.FireDamage); } }

    public void AddFireDamage(int newValue, Team newTargetedTeam)
    {
        var index = GameComponentsLookup.FireDamage;
        var component = (FireDamageComponent)CreateComponent(index, typeof(FireDamageComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each replace writes both fields; to raise only the amount, pass the existing team, for
    /// example ReplaceFireDamage(fireDamage.Value + 2, fireDamage.TargetedTeam) turns 10 into 12.
    /// </summary>
    public void ReplaceFireDamage(int newValue, Team newTargetedTeam)
    {
        var index = GameComponentsLookup.FireDamage;
        var component = (FireDamageComponent)CreateComponent(index, typeof(FireDamageComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemoveFireDamage()
    {
        RemoveComponent(GameComponentsLookup.FireDamage);
    }
}
