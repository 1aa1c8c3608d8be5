/*
 * Links a GameEntity to an EnemyPhaseView object through EnemyPhaseViewComponent. Code can check
 * for the link, read it, set it once, swap it or drop it.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public EnemyPhaseViewComponent enemyPhaseView
    {
        get { return (EnemyPhaseViewComponent)GetComponent(GameComponentsLookup.EnemyPhaseView); }
    }

    public bool hasEnemyPhaseView
    {
        get { return HasComponent(GameComponentsLookup.EnemyPhaseView); }
    }

    /// <summary>
    /// Value is filled before AddComponent so listeners on the add event already see the view
    /// reference.
    /// </summary>
    public void AddEnemyPhaseView(EnemyPhaseView newValue)
    {
        var index = GameComponentsLookup.EnemyPhaseView;
        var component = (EnemyPhaseViewComponent)CreateComponent(index, typeof(EnemyPhaseViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEnemyPhaseView(EnemyPhaseView newValue)
    {
        var index = GameComponentsLookup.EnemyPhaseView;
        var component = (EnemyPhaseViewComponent)CreateComponent(index, typeof(EnemyPhaseViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing only detaches the component from the entity; nothing here touches the
    /// EnemyPhaseView object it referenced.
    /// </summary>
    public void RemoveEnemyPhaseView()
    {
        RemoveComponent(GameComponentsLookup.EnemyPhaseView);
    }
}
