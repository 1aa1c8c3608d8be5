/*
 * Callback receiving the UI entity together with the presented enemy entity.
 */
using Entitas;

public interface IAnyUiBossPresentationListener {
  void OnAnyUiBossPresentation(UiEntity entity, GameEntity enemyEntity);
}
