/*
 * Keeps a float multiplier for the following position offset on a GameEntity, read through
 * followingPositionOffsetMultiplier and written through Add, Replace and Remove.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FollowingPositionOffsetMultiplierComponent followingPositionOffsetMultiplier { get { return (FollowingPositionOffsetMultiplierComponent)GetComponent(GameComponentsLookup.FollowingPositionOffsetMultiplier); } }
    public bool hasFollowingPositionOffsetMultiplier { get { return HasComponent(GameComponentsLookup.FollowingPositionOffsetMultiplier); } }

    public void AddFollowingPositionOffsetMultiplier(float newValue)
    {
        var index = GameComponentsLookup.FollowingPositionOffsetMultiplier;
        var component = (FollowingPositionOffsetMultiplierComponent)CreateComponent(index, typeof(FollowingPositionOffsetMultiplierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent also adds the component when it is absent. A caller unsure of the current
    /// state can therefore call this directly, rather than Add, which throws on a duplicate.
    /// </summary>
    public void ReplaceFollowingPositionOffsetMultiplier(float newValue)
    {
        var index = GameComponentsLookup.FollowingPositionOffsetMultiplier;
        var component = (FollowingPositionOffsetMultiplierComponent)CreateComponent(index, typeof(FollowingPositionOffsetMultiplierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFollowingPositionOffsetMultiplier()
    {
        RemoveComponent(GameComponentsLookup.FollowingPositionOffsetMultiplier);
    }
}
