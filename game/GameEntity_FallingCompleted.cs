/*
 * Provides the isFallingCompleted flag on a GameEntity, read by checking for the component and
 * written by adding or removing it.
 */
using Entitas;
using Velravex;

public partial class GameEntity : Entity {

    public bool isFallingCompleted {
        get { return HasComponent(GameComponentsLookup.FallingCompleted); }
        set {
            // The equality test turns a repeated set into a no-op, so marking an entity completed
            // twice neither throws nor raises a second added event.
            if (value != isFallingCompleted) {
                var index = GameComponentsLookup.FallingCompleted;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fallingCompletedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
