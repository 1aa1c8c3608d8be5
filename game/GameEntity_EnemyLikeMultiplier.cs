/*
 * Holds a float multiplier on a GameEntity under EnemyLikeMultiplier, read through
 * enemyLikeMultiplier and written through the Add, Replace and Remove methods.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    /// <summary>
    /// Returns the live component instance, so changing its Value directly raises no replaced
    /// event; use ReplaceEnemyLikeMultiplier when observers must react.
    /// </summary>
    public EnemyLikeMultiplierComponent enemyLikeMultiplier { get { return (EnemyLikeMultiplierComponent)GetComponent(GameComponentsLookup.EnemyLikeMultiplier); } }
    public bool hasEnemyLikeMultiplier { get { return HasComponent(GameComponentsLookup.EnemyLikeMultiplier); } }

    public void AddEnemyLikeMultiplier(float newValue)
    {
        var index = GameComponentsLookup.EnemyLikeMultiplier;
        var component = (EnemyLikeMultiplierComponent)CreateComponent(index, typeof(EnemyLikeMultiplierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEnemyLikeMultiplier(float newValue)
    {
        var index = GameComponentsLookup.EnemyLikeMultiplier;
        var component = (EnemyLikeMultiplierComponent)CreateComponent(index, typeof(EnemyLikeMultiplierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveComponent throws if the multiplier is absent, and the removed instance goes back to
    /// the pool for later CreateComponent calls.
    /// </summary>
    public void RemoveEnemyLikeMultiplier()
    {
        RemoveComponent(GameComponentsLookup.EnemyLikeMultiplier);
    }
}
