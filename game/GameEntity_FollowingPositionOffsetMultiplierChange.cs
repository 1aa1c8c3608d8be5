/*
 * Attaches a FollowingPositionOffsetData value to a GameEntity under
 * FollowingPositionOffsetMultiplierChange, available through
 * followingPositionOffsetMultiplierChange when hasFollowingPositionOffsetMultiplierChange is true.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FollowingPositionOffsetMultiplierChangeComponent followingPositionOffsetMultiplierChange { get { return (FollowingPositionOffsetMultiplierChangeComponent)GetComponent(GameComponentsLookup.FollowingPositionOffsetMultiplierChange); } }
    public bool hasFollowingPositionOffsetMultiplierChange { get { return HasComponent(GameComponentsLookup.FollowingPositionOffsetMultiplierChange); } }

    /// <summary>
    /// Fills Value before AddComponent so that any group or listener reacting to the add sees the
    /// data already set.
    /// </summary>
    public void AddFollowingPositionOffsetMultiplierChange(FollowingPositionOffsetData newValue)
    {
        var index = GameComponentsLookup.FollowingPositionOffsetMultiplierChange;
        var component = (FollowingPositionOffsetMultiplierChangeComponent)CreateComponent(index, typeof(FollowingPositionOffsetMultiplierChangeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFollowingPositionOffsetMultiplierChange(FollowingPositionOffsetData newValue)
    {
        var index = GameComponentsLookup.FollowingPositionOffsetMultiplierChange;
        var component = (FollowingPositionOffsetMultiplierChangeComponent)CreateComponent(index, typeof(FollowingPositionOffsetMultiplierChangeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing this component leaves any FollowingPositionOffsetMultiplier or elapsed time
    /// component on the entity in place; each has its own Remove call.
    /// </summary>
    public void RemoveFollowingPositionOffsetMultiplierChange()
    {
        RemoveComponent(GameComponentsLookup.FollowingPositionOffsetMultiplierChange);
    }
}
