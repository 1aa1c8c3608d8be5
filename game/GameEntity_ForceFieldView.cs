/*
 * Links a GameEntity to a ForceFieldView object through ForceFieldViewComponent, read via
 * forceFieldView and changed with Add, Replace or Remove.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    /// <summary>
    /// GetComponent throws when the component is missing, so check hasForceFieldView before
    /// reading.
    /// </summary>
    public ForceFieldViewComponent forceFieldView { get { return (ForceFieldViewComponent)GetComponent(GameComponentsLookup.ForceFieldView); } }
    public bool hasForceFieldView { get { return HasComponent(GameComponentsLookup.ForceFieldView); } }

    public void AddForceFieldView(ForceFieldView newValue)
    {
        var index = GameComponentsLookup.ForceFieldView;
        var component = (ForceFieldViewComponent)CreateComponent(index, typeof(ForceFieldViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceForceFieldView(ForceFieldView newValue)
    {
        var index = GameComponentsLookup.ForceFieldView;
        var component = (ForceFieldViewComponent)CreateComponent(index, typeof(ForceFieldViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaching the component leaves the ForceFieldView object itself as it was; nothing here
    /// disposes or changes it.
    /// </summary>
    public void RemoveForceFieldView()
    {
        RemoveComponent(GameComponentsLookup.ForceFieldView);
    }
}
