/*
 * Stores one float on a GameEntity under the EnemyDropProbability component index. It offers a
 * presence check plus add, replace and remove, each built on the Entitas entity calls that raise
 * the matching component events.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public bool hasEnemyDropProbability
    {
        get { return HasComponent(GameComponentsLookup.EnemyDropProbability); }
    }

    /// <summary>
    /// AddComponent throws when the component is already present, so call this only on entities
    /// that lack it; use ReplaceEnemyDropProbability otherwise.
    /// </summary>
    public void AddEnemyDropProbability(float newValue)
    {
        var index = GameComponentsLookup.EnemyDropProbability;
        var component = (EnemyDropProbabilityComponent)CreateComponent(index, typeof(EnemyDropProbabilityComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEnemyDropProbability(float newValue)
    {
        var index = GameComponentsLookup.EnemyDropProbability;
        var component = (EnemyDropProbabilityComponent)CreateComponent(index, typeof(EnemyDropProbabilityComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemyDropProbability()
    {
        RemoveComponent(GameComponentsLookup.EnemyDropProbability);
    }
}
