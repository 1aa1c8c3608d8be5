/*
 * Stores one integer on a GameEntity under ExtraBoostLast. A getter, a presence check, and add,
 * replace and remove methods follow the same create, fill, then attach sequence.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public ExtraBoostLastComponent extraBoostLast { get { return (ExtraBoostLastComponent)GetComponent(GameComponentsLookup.ExtraBoostLast); } }
    public bool hasExtraBoostLast { get { return HasComponent(GameComponentsLookup.ExtraBoostLast); } }

    public void AddExtraBoostLast(int newValue)
    {
        var index = GameComponentsLookup.ExtraBoostLast;
        var component = (ExtraBoostLastComponent)CreateComponent(index, typeof(ExtraBoostLastComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call builds or reuses a component instance instead of mutating the current one, so
    /// observers see a replaced event; writing extraBoostLast.Value directly would skip them.
    /// </summary>
    public void ReplaceExtraBoostLast(int newValue)
    {
        var index = GameComponentsLookup.ExtraBoostLast;
        var component = (ExtraBoostLastComponent)CreateComponent(index, typeof(ExtraBoostLastComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveExtraBoostLast()
    {
        RemoveComponent(GameComponentsLookup.ExtraBoostLast);
    }
}
