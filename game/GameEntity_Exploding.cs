/*
 * Marks a GameEntity as exploding with a component holding one bool, Exploded, readable through
 * exploding and changed through Add, Replace or Remove.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public ExplodingComponent exploding { get { return (ExplodingComponent)GetComponent(GameComponentsLookup.Exploding); } }
    public bool hasExploding { get { return HasComponent(GameComponentsLookup.Exploding); } }

    public void AddExploding(bool newExploded)
    {
        var index = GameComponentsLookup.Exploding;
        var component = (ExplodingComponent)CreateComponent(index, typeof(ExplodingComponent));
        component.Exploded = newExploded;
        AddComponent(index, component);
    }

    /// <summary>
    /// Suits changing Exploded on an entity that already has the component, where AddExploding
    /// would throw on the duplicate.
    /// </summary>
    public void ReplaceExploding(bool newExploded)
    {
        var index = GameComponentsLookup.Exploding;
        var component = (ExplodingComponent)CreateComponent(index, typeof(ExplodingComponent));
        component.Exploded = newExploded;
        ReplaceComponent(index, component);
    }

    public void RemoveExploding()
    {
        RemoveComponent(GameComponentsLookup.Exploding);
    }
}
