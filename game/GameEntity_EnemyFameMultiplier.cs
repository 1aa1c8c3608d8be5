/*
 * Keeps a float fame multiplier on a GameEntity under EnemyFameMultiplier. Readers go through
 * enemyFameMultiplier; writers use Add for the first value and Replace afterwards.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public EnemyFameMultiplierComponent enemyFameMultiplier { get { return (EnemyFameMultiplierComponent)GetComponent(GameComponentsLookup.EnemyFameMultiplier); } }
    public bool hasEnemyFameMultiplier { get { return HasComponent(GameComponentsLookup.EnemyFameMultiplier); } }

    public void AddEnemyFameMultiplier(float newValue)
    {
        var index = GameComponentsLookup.EnemyFameMultiplier;
        var component = (EnemyFameMultiplierComponent)CreateComponent(index, typeof(EnemyFameMultiplierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent adds the component if none exists and otherwise swaps it in, returning the
    /// old instance to the pool and raising a replaced event, so it is the call for repeated
    /// updates.
    /// </summary>
    public void ReplaceEnemyFameMultiplier(float newValue)
    {
        var index = GameComponentsLookup.EnemyFameMultiplier;
        var component = (EnemyFameMultiplierComponent)CreateComponent(index, typeof(EnemyFameMultiplierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemyFameMultiplier()
    {
        RemoveComponent(GameComponentsLookup.EnemyFameMultiplier);
    }
}
