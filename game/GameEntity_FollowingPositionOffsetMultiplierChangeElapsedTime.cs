/*
 * Stores a float elapsed time on a GameEntity under
 * FollowingPositionOffsetMultiplierChangeElapsedTime, read through the matching getter and written
 * through Add, Replace and Remove.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FollowingPositionOffsetMultiplierChangeElapsedTimeComponent followingPositionOffsetMultiplierChangeElapsedTime { get { return (FollowingPositionOffsetMultiplierChangeElapsedTimeComponent)GetComponent(GameComponentsLookup.FollowingPositionOffsetMultiplierChangeElapsedTime); } }
    public bool hasFollowingPositionOffsetMultiplierChangeElapsedTime { get { return HasComponent(GameComponentsLookup.FollowingPositionOffsetMultiplierChangeElapsedTime); } }

    /// <summary>
    /// Throws if the entity already has this component; use Replace instead when a value may be
    /// left over on the entity.
    /// </summary>
    public void AddFollowingPositionOffsetMultiplierChangeElapsedTime(float newValue)
    {
        var index = GameComponentsLookup.FollowingPositionOffsetMultiplierChangeElapsedTime;
        var component = (FollowingPositionOffsetMultiplierChangeElapsedTimeComponent)CreateComponent(index, typeof(FollowingPositionOffsetMultiplierChangeElapsedTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// To advance the stored time, read it and replace it. For example,
    /// ReplaceFollowingPositionOffsetMultiplierChangeElapsedTime(followingPositionOffsetMultiplierChangeElapsedTime.Value
    /// + 0.016f) turns 0.5 into 0.516. Each call raises a replaced event.
    /// </summary>
    public void ReplaceFollowingPositionOffsetMultiplierChangeElapsedTime(float newValue)
    {
        var index = GameComponentsLookup.FollowingPositionOffsetMultiplierChangeElapsedTime;
        var component = (FollowingPositionOffsetMultiplierChangeElapsedTimeComponent)CreateComponent(index, typeof(FollowingPositionOffsetMultiplierChangeElapsedTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFollowingPositionOffsetMultiplierChangeElapsedTime()
    {
        RemoveComponent(GameComponentsLookup.FollowingPositionOffsetMultiplierChangeElapsedTime);
    }
}
