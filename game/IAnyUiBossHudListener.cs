/*
 * Callback receiving the UI entity together with the enemy game entity.
 */
using Entitas;

public interface IAnyUiBossHudListener {
  void OnAnyUiBossHud(UiEntity entity, GameEntity enemyEntity);
}
