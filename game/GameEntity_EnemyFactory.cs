/*
 * Attaches an IEnemyFactory object to a GameEntity through EnemyFactoryComponent, so other code
 * can read it via enemyFactory after checking hasEnemyFactory.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    /// <summary>
    /// GetComponent throws if the component is absent, so test hasEnemyFactory before reading.
    /// </summary>
    public EnemyFactoryComponent enemyFactory { get { return (EnemyFactoryComponent)GetComponent(GameComponentsLookup.EnemyFactory); } }
    public bool hasEnemyFactory { get { return HasComponent(GameComponentsLookup.EnemyFactory); } }

    public void AddEnemyFactory(IEnemyFactory newValue)
    {
        var index = GameComponentsLookup.EnemyFactory;
        // CreateComponent reuses a pooled instance when one exists, so every field must be
        // assigned here rather than left at its default.
        var component = (EnemyFactoryComponent)CreateComponent(index, typeof(EnemyFactoryComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEnemyFactory(IEnemyFactory newValue)
    {
        var index = GameComponentsLookup.EnemyFactory;
        var component = (EnemyFactoryComponent)CreateComponent(index, typeof(EnemyFactoryComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemyFactory()
    {
        RemoveComponent(GameComponentsLookup.EnemyFactory);
    }
}
