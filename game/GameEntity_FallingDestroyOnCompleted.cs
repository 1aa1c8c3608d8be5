/*
 * Provides the isFallingDestroyOnCompleted flag on a GameEntity; true means the component is
 * attached, false means it is absent.
 */
using Entitas;
using Velravex;

public partial class GameEntity : Entity {

    public bool isFallingDestroyOnCompleted {
        get { return HasComponent(GameComponentsLookup.FallingDestroyOnCompleted); }
        set {
            if (value != isFallingDestroyOnCompleted) {
                var index = GameComponentsLookup.FallingDestroyOnCompleted;
                // Only the true branch draws from the pool; setting false calls RemoveComponent,
                // which hands the instance back for the next entity that sets the flag.
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fallingDestroyOnCompletedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
