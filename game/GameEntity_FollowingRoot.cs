/*
 * Records on a GameEntity which entity it follows, as an integer EntityId plus two bools,
 * FollowPosition and FollowHeight, held together in FollowingRootComponent.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FollowingRootComponent followingRoot { get { return (FollowingRootComponent)GetComponent(GameComponentsLookup.FollowingRoot); } }
    public bool hasFollowingRoot { get { return HasComponent(GameComponentsLookup.FollowingRoot); } }

    /// <summary>
    /// The target is kept as an integer id, and nothing here checks that the id exists. All three
    /// fields are written so a pooled instance keeps no older values.
    /// </summary>
    public void AddFollowingRoot(int newEntityId, bool newFollowPosition, bool newFollowHeight)
    {
        var index = GameComponentsLookup.FollowingRoot;
        var component = (FollowingRootComponent)CreateComponent(index, typeof(FollowingRootComponent));
        component.EntityId = newEntityId;
        component.FollowPosition = newFollowPosition;
        component.FollowHeight = newFollowHeight;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, ReplaceFollowingRoot(7, true, false) sets EntityId to 7, FollowPosition to true
    /// and FollowHeight to false, dropping the id and flags set before.
    /// </summary>
    public void ReplaceFollowingRoot(int newEntityId, bool newFollowPosition, bool newFollowHeight)
    {
        var index = GameComponentsLookup.FollowingRoot;
        var component = (FollowingRootComponent)CreateComponent(index, typeof(FollowingRootComponent));
        component.EntityId = newEntityId;
        component.FollowPosition = newFollowPosition;
        component.FollowHeight = newFollowHeight;
        ReplaceComponent(index, component);
    }

    public void RemoveFollowingRoot()
    {
        RemoveComponent(GameComponentsLookup.FollowingRoot);
    }
}
