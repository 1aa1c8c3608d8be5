/*
 * Stores a UnityEngine Vector2 offset on a GameEntity under FollowingPositionOffset, read through
 * followingPositionOffset and managed by Add, Replace and Remove.
 */
using Entitas;
using UnityEngine;
using Velravex;

public sealed partial class GameEntity : Entity
{
    /// <summary>
    /// Vector2 is a struct, so copying Value into a local and changing its x or y leaves the stored
    /// offset untouched; use ReplaceFollowingPositionOffset to change it.
    /// </summary>
    public FollowingPositionOffsetComponent followingPositionOffset { get { return (FollowingPositionOffsetComponent)GetComponent(GameComponentsLookup.FollowingPositionOffset); } }
    public bool hasFollowingPositionOffset { get { return HasComponent(GameComponentsLookup.FollowingPositionOffset); } }

    public void AddFollowingPositionOffset(Vector2 newValue)
    {
        var index = GameComponentsLookup.FollowingPositionOffset;
        var component = (FollowingPositionOffsetComponent)CreateComponent(index, typeof(FollowingPositionOffsetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFollowingPositionOffset(Vector2 newValue)
    {
        var index = GameComponentsLookup.FollowingPositionOffset;
        var component = (FollowingPositionOffsetComponent)CreateComponent(index, typeof(FollowingPositionOffsetComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFollowingPositionOffset()
    {
        RemoveComponent(GameComponentsLookup.FollowingPositionOffset);
    }
}
