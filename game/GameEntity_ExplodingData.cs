/*
 * Attaches an ExplodingData value to a GameEntity under the ExplodingData component index,
 * readable through explodingData once hasExplodingData is true.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public ExplodingDataComponent explodingData { get { return (ExplodingDataComponent)GetComponent(GameComponentsLookup.ExplodingData); } }
    public bool hasExplodingData { get { return HasComponent(GameComponentsLookup.ExplodingData); } }

    /// <summary>
    /// Order matters: the component is filled before AddComponent so that listeners on the add
    /// event see the final Value.
    /// </summary>
    public void AddExplodingData(ExplodingData newValue)
    {
        var index = GameComponentsLookup.ExplodingData;
        var component = (ExplodingDataComponent)CreateComponent(index, typeof(ExplodingDataComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceExplodingData(ExplodingData newValue)
    {
        var index = GameComponentsLookup.ExplodingData;
        var component = (ExplodingDataComponent)CreateComponent(index, typeof(ExplodingDataComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveExplodingData()
    {
        RemoveComponent(GameComponentsLookup.ExplodingData);
    }
}
