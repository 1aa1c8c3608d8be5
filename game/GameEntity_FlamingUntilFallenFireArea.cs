/*
 * Attaches fire area settings to a GameEntity: a FireAreaData value and the Team it targets, both
 * kept in one FireAreaComponent.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FireAreaComponent fireArea { get { return (FireAreaComponent)GetComponent(GameComponentsLookup.FireArea); } }
    public bool hasFireArea { get { return HasComponent(GameComponentsLookup.FireArea); } }

    /// <summary>
    /// Value and TargetedTeam are always set together. To change just the team, call
    /// ReplaceFireArea with the current data, for example ReplaceFireArea(fireArea.Value,
    /// otherTeam).
    /// </summary>
    public void AddFireArea(FireAreaData newValue, Team newTargetedTeam)
    {
        var index = GameComponentsLookup.FireArea;
        var component = (FireAreaComponent)CreateComponent(index, typeof(FireAreaComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    public void ReplaceFireArea(FireAreaData newValue, Team newTargetedTeam)
    {
        var index = GameComponentsLookup.FireArea;
        var component = (FireAreaComponent)CreateComponent(index, typeof(FireAreaComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemoveFireArea()
    {
        RemoveComponent(GameComponentsLookup.FireArea);
    }
}
