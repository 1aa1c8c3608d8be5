/*
 * Exposes isFallingAffectOnCompleted, a data-free flag whose presence on a GameEntity is the whole
 * state; setting it adds or removes the component.
 */
using Entitas;
using Velravex;

public partial class GameEntity : Entity {

    public bool isFallingAffectOnCompleted {
        get { return HasComponent(GameComponentsLookup.FallingAffectOnCompleted); }
        set {
            if (value != isFallingAffectOnCompleted) {
                var index = GameComponentsLookup.FallingAffectOnCompleted;
                if (value) {
                    // Reuses a pooled instance when the pool has one; otherwise the
                    // fallingAffectOnCompletedComponent field supplies the instance that gets
                    // attached.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fallingAffectOnCompletedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
