/*
 * Attaches fire spreading settings to a GameEntity as a FireSpreadingData value and a targeted
 * Team in FireSpreadingComponent. It follows the same add, replace and remove pattern as the fire
 * area and fire damage components.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FireSpreadingComponent fireSpreading { get { return (FireSpreadingComponent)GetComponent(GameComponentsLookup.FireSpreading); } }
    public bool hasFireSpreading { get { return HasComponent(GameComponentsLookup.FireSpreading); } }

    /// <summary>
    /// Adding throws if FireSpreading is already present, because an entity carries at most one;
    /// change the data or target on such an entity with ReplaceFireSpreading.
    /// </summary>
    public void AddFireSpreading(FireSpreadingData newValue, Team newTargetedTeam)
    {
        var index = GameComponentsLookup.FireSpreading;
        var component = (FireSpreadingComponent)CreateComponent(index, typeof(FireSpreadingComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        AddComponent(index, component);
    }

    public void ReplaceFireSpreading(FireSpreadingData newValue, Team newTargetedTeam)
    {
        var index = GameComponentsLookup.FireSpreading;
        var component = (FireSpreadingComponent)CreateComponent(index, typeof(FireSpreadingComponent));
        component.Value = newValue;
        component.TargetedTeam = newTargetedTeam;
        ReplaceComponent(index, component);
    }

    public void RemoveFireSpreading()
    {
        RemoveComponent(GameComponentsLookup.FireSpreading);
    }
}
