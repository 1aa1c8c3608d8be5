/*
 * Stores an integer fame reward on a GameEntity in FameRewardComponent, read through fameReward
 * and managed by Add, Replace and Remove.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FameRewardComponent fameReward { get { return (FameRewardComponent)GetComponent(GameComponentsLookup.FameReward); } }
    public bool hasFameReward { get { return HasComponent(GameComponentsLookup.FameReward); } }

    public void AddFameReward(int newValue)
    {
        var index = GameComponentsLookup.FameReward;
        var component = (FameRewardComponent)CreateComponent(index, typeof(FameRewardComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFameReward(int newValue)
    {
        var index = GameComponentsLookup.FameReward;
        var component = (FameRewardComponent)CreateComponent(index, typeof(FameRewardComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no FameReward, so guard with hasFameReward when the component may
    /// already be gone.
    /// </summary>
    public void RemoveFameReward()
    {
        RemoveComponent(GameComponentsLookup.FameReward);
    }
}
