/*
 * Exposes the isFollowingDestroyFollowedOnOwnerDestroyed flag on a GameEntity, where the presence
 * of the data-free component is the only state.
 */
using Entitas;
using Velravex;

public partial class GameEntity : Entity {

    public bool isFollowingDestroyFollowedOnOwnerDestroyed {
        get { return HasComponent(GameComponentsLookup.FollowingDestroyFollowedOnOwnerDestroyed); }
        set {
            if (value != isFollowingDestroyFollowedOnOwnerDestroyed) {
                var index = GameComponentsLookup.FollowingDestroyFollowedOnOwnerDestroyed;
                if (value) {
                    // Uses a pooled instance when one exists and otherwise the
                    // followingDestroyFollowedOnOwnerDestroyedComponent field; AddComponent then
                    // raises the added event for anything watching this flag.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : followingDestroyFollowedOnOwnerDestroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
