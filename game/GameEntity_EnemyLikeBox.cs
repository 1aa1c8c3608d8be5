/*
 * Turns the EnemyLikeBox flag on or off for a GameEntity; the flag carries no data, so its
 * presence alone is the state.
 */
using Entitas;
using Velravex;

public partial class GameEntity : Entity {

    public bool isEnemyLikeBox {
        get { return HasComponent(GameComponentsLookup.EnemyLikeBox); }
        set {
            // Setting the current value again does nothing, so a second add or a remove of an
            // absent flag never throws.
            if (value != isEnemyLikeBox) {
                var index = GameComponentsLookup.EnemyLikeBox;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : enemyLikeBoxComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
