/*
 * Stores an integer reward count on a GameEntity using the EnemyLikesReward component type,
 * accessed by enemyLikesReward and set through add, replace and remove.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public EnemyLikesReward enemyLikesReward { get { return (EnemyLikesReward)GetComponent(GameComponentsLookup.EnemyLikesReward); } }
    public bool hasEnemyLikesReward { get { return HasComponent(GameComponentsLookup.EnemyLikesReward); } }

    /// <summary>
    /// Expects the entity to lack the reward; for an entity that may already carry one,
    /// ReplaceEnemyLikesReward covers both cases.
    /// </summary>
    public void AddEnemyLikesReward(int newValue)
    {
        var index = GameComponentsLookup.EnemyLikesReward;
        var component = (EnemyLikesReward)CreateComponent(index, typeof(EnemyLikesReward));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEnemyLikesReward(int newValue)
    {
        var index = GameComponentsLookup.EnemyLikesReward;
        var component = (EnemyLikesReward)CreateComponent(index, typeof(EnemyLikesReward));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemyLikesReward()
    {
        RemoveComponent(GameComponentsLookup.EnemyLikesReward);
    }
}
